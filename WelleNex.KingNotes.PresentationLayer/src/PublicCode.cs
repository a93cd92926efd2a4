/*
 * Appends error records to Meldungen.txt in a Logfiles folder under the application startup path.
 * It creates the folder when the file does not exist, and it reports a failed write in a warning
 * box instead of throwing. The class also holds the application version number and the path of the
 * settings file.
 */
using System;
using System.Windows.Forms; 
using System.IO;

namespace WelleNex.KingNotes.PresentationLayer
{
    public static class PublicCode
    {
        private static string LogFilePath = Application.StartupPath + "\\Logfiles";

        public const string APP_VERSION_NR = "2.0";

        /// <summary>
        /// Settings file is one directory above the startup folder.
        /// </summary>
        private static string IniFileName = Application.StartupPath.Substring(
                                                0, Application.StartupPath.LastIndexOf(Path.DirectorySeparatorChar)) + "\\settings.ini";

        private static string LogFileName = "Meldungen.txt";
        
        public static void WriteErrorLog(string Message, string Modul, string Function)
        {
            string Title = "Error Manager";
            string strDelimiter = "{0} | {1} | {2} | {3} | {4}";
            string strLogMessage;
            // For example, a call with "msg", "mod" and "fn" writes "2.0 | <current time> | msg |
            // mod | fn".
            strLogMessage = string.Format(strDelimiter, APP_VERSION_NR, DateTime.Now.ToString(), Message, Modul, Function);

            string strLogFilePath = LogFilePath + "\\" + LogFileName;
            try
            {
                // The folder is created whenever the file is missing. Directory.CreateDirectory
                // does nothing if the folder already exists, so this also covers the case where
                // only the file is gone.
                if (!File.Exists(strLogFilePath))
                    Directory.CreateDirectory(LogFilePath);
                // AppendAllText creates the file if needed, so the first record starts a new file.
                File.AppendAllText(strLogFilePath, strLogMessage + Environment.NewLine);
            }
            catch (Exception ex)
            {
                // A failure in the directory or write steps ends here as a message box, so callers
                // never receive that exception.
                string errorMessage1 = "Achtung, in die log datei konnte nicht gespeichert werden: ";
                string errorMessage2 = "Bitte kontaktieren Sie unser Support.";
                MessageBox.Show(errorMessage1 + ex.Message + errorMessage2, Title, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
        }
    }
}
