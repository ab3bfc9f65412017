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
        /// Field index of the product's line (1 version, 2 release notes, 3 installer), or "" when
        /// the product has no line (or there is no file).
        /// </summary>
        private static string Field(string product, int index)
        {
            string fileName = Path.Combine(Path.GetDirectoryName(typeof(CheckForUpdates).Assembly.Location), "CheckForUpdates.tsv");
            if (File.Exists(fileName))
            {
                foreach (string line in File.ReadAllLines(fileName))
                {
                    string[] fields = line.Split('\t');
                    if (fields.Length == 4 && fields[0] == product)
                    {
                        return fields[index];
                    }
                }
            }
            return string.Empty;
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
            return Field(product, 1);
        }

        public static string GetReleaseNotesURL(string product)
        {
            return Field(product, 2);
        }

        public static string GetInstallerURL(string product)
        {
            return Field(product, 3);
        }
    }
}
