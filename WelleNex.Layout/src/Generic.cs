/*
 * Wraps the Windows private-profile API to read and write string values in a single INI file that
 * every layout manager shares. It also holds the format strings used for grid section names and
 * SQL sort clauses. Any exception in a read or a write is caught and reported as an empty string.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace WelleNex.Layout
{
    static class Generic
    {
        #region Dll functions
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(
            string section,
            string key,
            string def,
            StringBuilder retVal,
            int size,
            string filePath);

        [DllImport("kernel32")]
        private static extern int WritePrivateProfileString(string section, string key, string val, string filePath);
        #endregion

        public static string WriteIniValue(string Section,string Key,string Value)
        {
            try
            {
                // The API's success result is ignored, and the method returns an empty string in
                // every case.
                WritePrivateProfileString(Section, Key, Value, INI_FILE_PATH);
                return ""; 
            }
            catch { return ""; }
        }

        public static string GetIniValue(string Section,string Key)
        {

            try
            {
                StringBuilder tmp = new StringBuilder(255);
                // The 255-character buffer includes the terminator, so longer values are cut
                // short. A missing key yields the empty default, which callers treat as absent.
                GetPrivateProfileString(Section, Key, "", tmp, 255, INI_FILE_PATH);
                return tmp.ToString().Trim(); 
            }
            catch { return ""; }
        }

        //************************************************************************************
        //************************************************************************************
        public static string[] SortBy = { "", "ASC", "DESC" };

        public const string SQL_TEMPLATE_SORT_BY = "[{0}] {1}";
        public const string INI_FILE_SECTION_NAME = "{0}.{1}";

        /// <summary>
        /// Defaults to settings.ini beside the executable. LayoutManager can replace it for the
        /// whole process before any manager reads.
        /// </summary>
        public static String INI_FILE_PATH = Application.StartupPath + "\\settings.ini";

        //************************************************************************************
        //************************************************************************************
    }
}
