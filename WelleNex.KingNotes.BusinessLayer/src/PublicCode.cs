/*
 * Static helpers for a Windows Forms application: locating the year-numbered WelleNex installation
 * and its database folder, reading and writing settings.ini through the kernel32 profile-string
 * API, appending error lines to a log file, and reading file sizes and web page text. The log
 * folder is fixed from Application.StartupPath when the class initialises. Most methods catch
 * their own errors and return an empty string, 0 or false, reporting through WriteErrorLog, which
 * shows a message box if the log cannot be written.
 */
namespace WelleNex.KingNotes.BusinessLayer
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Net;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    public static class PublicCode
    {
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern int WritePrivateProfileString(string section, string key, string val, string filePath);

        private static string ModulName = "WelleNex.KingNotes.BusinessLayer.PublicCode";
        private static string LogFilePath = Application.StartupPath + @"\Logfiles";
        private static string IniFileName = @"settings.ini";
        private static string LogFileName = "Meldungen.txt";

        /// <summary>
        /// Searches the parent of the startup folder for "WelleNex &lt;year&gt;", starting at next
        /// year and going down; the first folder found wins.
        /// </summary>
        public static string GetWelleNexPath()
        {
            string WelleNexFileVersion = "WelleNex {0}";
            DateTime dt = DateTime.Now;
            dt = dt.AddYears(1);
            int iStartYear = dt.Year;
            int iFirstYear = 2008;
            string strWelleNexPathFormat = Path.Combine(Path.GetDirectoryName(Application.StartupPath), WelleNexFileVersion);
            // Tries next year's number first and counts down to 2009, since 2008 fails the > test;
            // for next year N, 'WelleNex N', then 'WelleNex N-1' and so on are checked.
            for (int iYear = iStartYear; iYear > iFirstYear; iYear--)
            {
                string strYearPath = string.Format(strWelleNexPathFormat, iYear.ToString());
                if (Directory.Exists(strYearPath) == true) return strYearPath;
            }
            // Fixed fallback when no year folder exists; it is returned without checking that it
            // exists, so callers never get an empty string from this method.
            return @"C:\WelleNex GmbH\WelleNex 2015\";
        }

        public static string GetWelleNexDatabasePath()
        {
            string WelleNexPath = PublicCode.GetWelleNexPath();
            if (String.IsNullOrEmpty(WelleNexPath) == false)
            {
                string WelleNexSettings = Path.Combine(WelleNexPath, PublicCode.IniFileName);
                // A network database folder named in the installation's settings.ini wins;
                // otherwise the local 'Database' subfolder of the installation is used.
                string strDBPath = PublicCode.NetworkPathInUse(WelleNexSettings);
                if (string.IsNullOrEmpty(strDBPath) == true) strDBPath = Path.Combine(WelleNexPath, "Database");
                return strDBPath;
            }
            else return "";
        }

        public static string GetKingNotesNetworkPath()
        {
            // Uses the settings.ini beside the executable, unlike GetWelleNexDatabasePath, which
            // reads the one in the installation folder.
            string WelleNexSettings = Path.Combine(Application.StartupPath, IniFileName);
            // A missing file is reported to the user in a message box and yields an empty string.
            if (File.Exists(WelleNexSettings) == false)
            {
                string strMsg = "Achtung, Die KingNotes Datei 'Settings.ini' wurde nicht gefunden.\n Die Netzwerk Informationen sind nicht vorhanden.";
                MessageBox.Show(strMsg, "KingNotes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return "";
            }

            try
            {
                string NetPath = IniReadValue("KingNotesNetwork", "Path", WelleNexSettings);
                // Example: a Path value X gives X\KingNotes; an empty or missing key gives an
                // empty string rather than a bare \KingNotes.
                if (!string.IsNullOrEmpty(NetPath)) return NetPath + @"\KingNotes";
                else return "";
            }
            catch (Exception err)
            {
                WriteErrorLog(err.Message, PublicCode.ModulName, "GetKingNotesNetworkPath");
                return "";
            }
        }

        public static string GetDate()
        {
            try
            {
                // Short date pattern of the de-DE culture (day.month.year); if creating the
                // culture fails, the full current-culture date and time is returned instead.
                CultureInfo ci = new CultureInfo("de-DE");
                DateTime dt = DateTime.Now;
                return dt.ToString("d", ci);
            }
            catch
            {
                return DateTime.Now.ToString();
            }
        }

        public static void WriteErrorLog(string Message, string Modul, string Function)
        {
            string strLogLine;
            // One line per entry: product version, current time, message, module and function,
            // separated by ' | '.
            strLogLine = String.Format("{0} | {1} | {2} | {3} | {4}", Application.ProductVersion ,
                    DateTime.Now.ToString(), Message, Modul, Function);
            string LogFile = PublicCode.LogFilePath + @"\" + PublicCode.LogFileName;
            try
            {
                // The folder is created only when the file is missing; CreateDirectory does
                // nothing if the folder already exists, and a failed write goes to a message box
                // instead of being thrown.
                if (File.Exists(LogFile) == false) Directory.CreateDirectory(LogFilePath);
                File.AppendAllText(LogFile, strLogLine + Environment.NewLine);
            }
            catch (Exception err)
            {
                string strTitle = "Error Manager";
                string strMsg = "Achtung, in die log datei konnte nicht gespeichert werden: ";
                string strContact = "Bitte kontaktieren Sie unser Support.";
                MessageBox.Show(strMsg + err.Message + strContact, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        public static long GetFileSize(string FileName)
        {
            // Stays 0 when the file cannot be read, for example when it does not exist, so 0 does
            // not only mean an empty file.
            long result = 0;
            try
            {
                FileInfo f = new FileInfo(FileName);
                result = f.Length;
            }
            catch (Exception err)
            {
                WriteErrorLog(err.Message, ModulName, "GetFileSize");
            }
            return result;
        }

        /// <summary>
        /// Returns Network/Path plus 'Database' only when Network/InUse reads exactly '1' after
        /// trimming; otherwise an empty string, which lets the caller fall back to the local
        /// folder.
        /// </summary>
        private static string NetworkPathInUse(string WelleNexIniFileName)
        {
            if (File.Exists(WelleNexIniFileName) == false)
            {
                WriteErrorLog("", ModulName, "NetworkPathInUse");
                return "";
            }
            string NetPath = "";
            string InUse = IniReadValue("Network", "InUse", WelleNexIniFileName);
            // If Path is empty, Combine yields just 'Database', a relative path that is not empty,
            // so the caller's fallback is skipped.
            if (InUse == "1") NetPath = Path.Combine(IniReadValue("Network", "Path", WelleNexIniFileName), "Database");
            return NetPath;
        }

        private static string IniReadValue(string Section, string Key, string IniPath)
        {
            try
            {
                // Buffer of 255 characters: longer values are cut off, a missing key reads as the
                // empty default, and surrounding spaces are trimmed.
                StringBuilder sb = new StringBuilder(255);
                GetPrivateProfileString(Section, Key, "", sb, 255, IniPath);
                return sb.ToString().Trim();
            }
            catch
            {
                return "";
            }
        }

        public static string GetIniValue(string Section, string Key)
        {
            string sIniPath = Path.Combine(Application.StartupPath, IniFileName);
            try
            {                
                StringBuilder sb = new StringBuilder(255);
                GetPrivateProfileString(Section, Key, "", sb, 255, sIniPath);
                return sb.ToString().Trim();
            }
            catch
            {
                return "";
            }
        }

        public static bool RefreshSettings(string Section, string Key, string Value)
        {
            try
            {
                string sIniPath = Path.Combine(Application.StartupPath, IniFileName);
                WritePrivateProfileString(Section, Key, Value, sIniPath);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static string GetHtmlPageSource(string url)
        {
            Stream receiveStream = null;
            StreamReader sr = null;
            try
            {
                // Reads the whole response body as text with StreamReader's default encoding
                // detection; any failure, from a bad URL to a network error, yields an empty
                // string.
                WebRequest newRequest = WebRequest.Create(url);
                WebResponse myWebResponse = newRequest.GetResponse();
                receiveStream = myWebResponse.GetResponseStream();
                sr = new StreamReader(receiveStream);
                return sr.ReadToEnd();
            }
            catch
            {
                return "";
            }
            finally
            {
                if (sr != null) sr.Close();
                if (receiveStream != null) receiveStream.Close();
            }
        }
    }
}
