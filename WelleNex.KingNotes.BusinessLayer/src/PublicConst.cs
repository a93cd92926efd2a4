/*
 * Holds fixed file names, folder names, font and zoom defaults, web addresses and a German error
 * message as compile-time constants, so no instance of the struct is needed.
 */
namespace WelleNex.KingNotes.BusinessLayer
{
    public struct PublicConst
    {
        public const string ERROR_CODE2_LINK = "http://www.vendor.example/error/code2.htm";
        public const string KINGNOTES_UPDATE_LINK = "http://www.vendor.example/upgrade/version41/KBTest.asp?ver=";
        /// <summary>
        /// The manual and the remote support program, outside files that the installation puts into the program folder.
        /// </summary>
        public const string KINGNOTES_MANUAL_FILE = "KingNotes-Handbuch.pdf";
        public const string KINGNOTES_REMOTE_SUPPORT_FILE = "Fernwartung.exe";
        /// <summary>
        /// DataController.WelleNexDatabaseFileName picks main.mdb when IsKBNew is false and
        /// main.accdb when it is true; CustomerRepositoryGenericImpl also tests its connection
        /// string for the .accdb name to choose its column layout.
        /// </summary>
        public const string WELLENEX_DATABASE_OLD = "main.mdb";
        public const string WELLENEX_DATABASE_new = "main.accdb";
        /// <summary>
        /// Joined to KingNotesDatabasePath by DataController to open the template, document,
        /// signature, setting and client repositories.
        /// </summary>
        public const string KINGNOTES_DATABASE = "briefdaten.mdb";
        public const string KINGNOTES_NAME_FOLDER = "KingNotes";
        public const string KINGNOTES_MAIN_FOLDER = "Daten";
        public const string RTF_LETTER_FOLDER = "Briefe";
        public const string RTF_TEMPLATE_FOLDER = "Vorlagen";
        public const string RTF_TEXTBLOCK_FOLDER = "Textbausteine";
        public const string RTF_LETTER_NAME = "Brief.rtf";
        public const string RTF_TEMPLATE_NAME = "Vorlage.rtf";
        public const string RTF_TEXTBLOCK_NAME = "Textbaustein.rtf";
        public const string FONT_NAME_DEFAULT = "Arial";
        public const int FONT_SIZE_DEFAULT = 9;
        public const int STEP_INDENT = 100;
        /// <summary>
        /// Zoom bounds in percent, giving a range from 10 up to 400.
        /// </summary>
        public const int TX_CONTROL_MIN_ZOOM_PERCENT = 10;
        public const int TX_CONTROL_MAX_ZOOM_PERCENT = 400;
        public const string ERROR_OPEN_CONNECTION = "Achtung, es ist ein Problem beim öffnen der Datenbank aufgetreten";
        public const string APPLICATION_FOLDER = "KingBackup";
        public const string RECOVERY_TEMP_FOLDER = "Temp";
        public const string KINGNOTES_INI_FILE = "settings.ini";
        public const string KINGNOTES_DATABASE_FOLDER = "Daten";
    }
}
