/*
 * Holds the settings and shared state of the program as static fields. ReadPreferences loads them
 * from key=value lines in preferences.txt, in a folder named after the product under the user's
 * application-data folder, and WritePreferences writes them all back. Until ReadPreferences has
 * run, the fields hold their type defaults. Database.Init builds its connection from the MySQL
 * fields, and FormPrefs edits the fields and saves them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Election_Simulator
{
    /// <summary>
    /// Settings and state shared by the forms. Everything but db, scenarios and currentScenario is
    /// kept across starts in the user's application-data folder.
    /// </summary>
    public static class Globals
    {
        /// <summary>
        /// It holds no connection until Init is called on it.
        /// </summary>
        public static Database db = new Database();

        /// <summary>
        /// Scenario name to its parties, pipe-separated by riding position.
        /// </summary>
        public static Dictionary<string, string> scenarios = new Dictionary<string, string>();
        /// <summary>
        /// Starts empty, and FormSaveScenario sets it to the name the user confirms.
        /// </summary>
        public static string currentScenario = string.Empty;

        public static int steps;
        public static int minutesPerStep;
        public static int votesPerRiding;
        public static DateTime electionDate;
        public static string dataDir;
        public static bool writeTimelineData;

        public static string MySQLServer;
        public static string MySQLPort;
        public static string DatabaseName;
        public static string MySQLUserid;
        public static string MySQLPassword;

        /// <summary>
        /// Used both to write and to parse electionDate with the invariant culture, so a saved date
        /// reads back as the same day, at midnight.
        /// </summary>
        const string DATE_FORMAT = "yyyy-MM-dd";

        static string SettingsFolder
        {
            // Computed on each read from Application.ProductName, so the folder follows the
            // product name.
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName); }
        }

        static string PreferencesFile
        {
            get { return Path.Combine(SettingsFolder, "preferences.txt"); }
        }

        /// <summary>
        /// Where nothing is stored yet: the designer's values, a local server, today's date and the
        /// settings folder for the scenario files.
        /// </summary>
        public static void ReadPreferences()
        {
            Dictionary<string, string> prefs = new Dictionary<string, string>();
            if (File.Exists(PreferencesFile))
            {
                foreach (string line in File.ReadAllLines(PreferencesFile))
                {
                    // The line is split at the first '=', so "MySQLPassword=a=b" stores "a=b".
                    // Lines with no '=', or that start with '=', are skipped, and a later line
                    // with the same key replaces an earlier one.
                    int split = line.IndexOf('=');
                    if (split > 0)
                    {
                        prefs[line.Substring(0, split)] = line.Substring(split + 1);
                    }
                }
            }

            // Makes the folder exist even on a first start with no file; CreateDirectory does
            // nothing when the folder is already there.
            Directory.CreateDirectory(SettingsFolder);

            // A stored value that does not parse throws here, and the fields set before this line
            // keep their new values.
            steps = int.Parse(Read(prefs, "steps", "120"));
            minutesPerStep = int.Parse(Read(prefs, "minutesPerStep", "3"));
            votesPerRiding = int.Parse(Read(prefs, "votesPerRiding", "20000"));
            // The default is today's date, formatted and then parsed back, so stored and default
            // dates both come out at midnight.
            electionDate = DateTime.ParseExact(Read(prefs, "electionDate", DateTime.Today.ToString(DATE_FORMAT)), DATE_FORMAT, CultureInfo.InvariantCulture);
            dataDir = Read(prefs, "dataDir", SettingsFolder);
            // bool.Parse ignores case, so it reads the "True" or "False" that WritePreferences
            // writes.
            writeTimelineData = bool.Parse(Read(prefs, "writeTimelineData", "False"));
            MySQLServer = Read(prefs, "MySQLServer", "localhost");
            MySQLPort = Read(prefs, "MySQLPort", "3306");
            DatabaseName = Read(prefs, "DatabaseName", string.Empty);
            MySQLUserid = Read(prefs, "MySQLUserid", string.Empty);
            MySQLPassword = Read(prefs, "MySQLPassword", string.Empty);
        }

        /// <summary>
        /// Returns the text stored under key, or defaultValue when the file had no such key.
        /// </summary>
        static string Read(Dictionary<string, string> prefs, string key, string defaultValue)
        {
            string value;
            return prefs.TryGetValue(key, out value) ? value : defaultValue;
        }

        /// <summary>
        /// Rewrites the whole file from the fields, so any key not listed below is dropped, and
        /// each line written here reads back through ReadPreferences.
        /// </summary>
        public static void WritePreferences()
        {
            Directory.CreateDirectory(SettingsFolder);
            File.WriteAllLines(PreferencesFile, new string[] {
                "steps=" + steps,
                "minutesPerStep=" + minutesPerStep,
                "votesPerRiding=" + votesPerRiding,
                "electionDate=" + electionDate.ToString(DATE_FORMAT, CultureInfo.InvariantCulture),
                "dataDir=" + dataDir,
                "writeTimelineData=" + writeTimelineData,
                "MySQLServer=" + MySQLServer,
                "MySQLPort=" + MySQLPort,
                "DatabaseName=" + DatabaseName,
                "MySQLUserid=" + MySQLUserid,
                "MySQLPassword=" + MySQLPassword });
        }
    }
}
