// Stand-in for ErrorLog of the ReaderUtils library, which no registry serves: time-stamped lines
// appended to the day's log file in the user's application-data folder.
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace ReaderUtils
{
    public enum ErrorLogType
    {
        ErrorLogInformation,
        ErrorLogException
    }

    public static class ErrorLog
    {
        /// <summary>
        /// One file a day, in the application-data folder under the program's product name.
        /// </summary>
        static string CurrentLogFile
        {
            get
            {
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName, "Logs");
                return Path.Combine(folder, DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            }
        }

        public static void Log(string message)
        {
            Log(ErrorLogType.ErrorLogInformation, message);
        }

        public static void Log(ErrorLogType type, string message)
        {
            string fileName = CurrentLogFile;
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            File.AppendAllText(fileName, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} {2}{3}", DateTime.Now, type, message, Environment.NewLine));
        }

        /// <summary>
        /// Opens the day's log in the desktop's viewer.
        /// </summary>
        public static void ShowCurrentLog()
        {
            Process.Start("xdg-open", "\"" + CurrentLogFile + "\"");
        }
    }
}
