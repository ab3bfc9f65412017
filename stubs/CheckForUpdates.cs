// Stand-in for CheckForUpdates of the BLSoft library, which no registry serves, and for the update
// service it asks: products are registered in CheckForUpdates.tsv beside the program, one line
// each of product, current version, release-notes URL and installer URL, separated by tabs.
using System;
using System.IO;

namespace BLSoft
{
    public static class CheckForUpdates
    {
        /// <summary>
        /// The product's fields, or null when it has no line (or there is no file).
        /// </summary>
        private static string[] Lookup(string product)
        {
            string fileName = Path.Combine(Path.GetDirectoryName(typeof(CheckForUpdates).Assembly.Location), "CheckForUpdates.tsv");
            if (File.Exists(fileName))
            {
                foreach (string line in File.ReadAllLines(fileName))
                {
                    string[] fields = line.Split('\t');
                    if (fields.Length == 4 && fields[0] == product)
                    {
                        return fields;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Compares as versions; build metadata after a '+' takes no part, as in semantic versioning.
        /// </summary>
        public static bool IsUpToDate(string product, string version)
        {
            string current = GetCurrentVersion(product);
            return current.Length > 0 && new Version(version.Split('+')[0]) >= new Version(current.Split('+')[0]);
        }

        /// <summary>
        /// "" when the product is not registered.
        /// </summary>
        public static string GetCurrentVersion(string product)
        {
            string[] fields = Lookup(product);
            return fields == null ? string.Empty : fields[1];
        }

        public static string GetReleaseNotesURL(string product)
        {
            string[] fields = Lookup(product);
            return fields == null ? string.Empty : fields[2];
        }

        public static string GetInstallerURL(string product)
        {
            string[] fields = Lookup(product);
            return fields == null ? string.Empty : fields[3];
        }
    }
}
