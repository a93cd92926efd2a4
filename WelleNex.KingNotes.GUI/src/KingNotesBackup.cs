/*
 * Runs the backup, restore and database-compaction jobs for the notes data and shows their
 * progress on the backup form. Each job fills a BackupData description or a pair of connection
 * strings and hands the work to the shared BackupManager. It then reports through
 * ProgressControlsData, which records CurrentProgressState and switches the form's image, labels,
 * progress bar and menus. BackupMan and BackupForm must be assigned before any job runs.
 * KingNotesNetworkPath is set by CreateBackup and OptimizeDatabase, and the backup success text
 * reads it later to decide whether to list a network copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using WelleNex.KingNotes.BusinessLayer;
using WelleNex.KingNotes.GUI.Properties;


namespace WelleNex.KingNotes.GUI
{
    public static class KingNotesBackup
    {
        #region declaration

        /// <summary>
        /// Last state passed to ProgressControlsData; it starts as finished-with-success so nothing
        /// looks busy before the first job.
        /// </summary>
        public static TaskState CurrentProgressState = TaskState.FinishedWithSuccess;

        /// <summary>
        /// Network data folder of the last backup or optimize run, where empty means no network
        /// part; the two jobs append different suffixes, so its content depends on which one ran
        /// last.
        /// </summary>
        private static string KingNotesNetworkPath = "";
        /// <summary>
        /// Evaluated once when the class is first used, so the archive name keeps the
        /// year_month_day of that moment even if the application stays open past midnight.
        /// </summary>
        public static string ZIPFileNameKingNotes = "KingNotes-Sicherung_" + System.DateTime.Now.ToString("yyyy_MM_dd") + ".zip";

        public static BackupManager BackupMan;
        public static frmBackup BackupForm;

        #endregion

        #region CreateBackup

        /// <summary>
        /// Builds a fresh list on each call, so callers may change it freely; the three folders and
        /// the database file are relative to the local Daten folder, which CreateBackup uses as
        /// source and Recovery as destination.
        /// </summary>
        private static List<BackupElement> GetLocalElements()
        {
            List<BackupElement> tmpLocalBackupElements = new List<BackupElement>();

            tmpLocalBackupElements.Add(new BackupElement("briefe", "Folder", "Data"));
            tmpLocalBackupElements.Add(new BackupElement("textbausteine", "Folder", "Data"));
            tmpLocalBackupElements.Add(new BackupElement("vorlagen", "Folder", "Data"));
            tmpLocalBackupElements.Add(new BackupElement("briefdaten.mdb", "File", "Data"));

            return tmpLocalBackupElements;
        }

        /// <summary>
        /// Same four entries as the local list, resolved against the network data folder instead.
        /// </summary>
        private static List<BackupElement> GetNetworkElements()
        {
            List<BackupElement> tmpKingNotesNetworkBackupElements = new List<BackupElement>();

            tmpKingNotesNetworkBackupElements.Add(new BackupElement("briefe", "Folder", "Data"));
            tmpKingNotesNetworkBackupElements.Add(new BackupElement("textbausteine", "Folder", "Data"));
            tmpKingNotesNetworkBackupElements.Add(new BackupElement("vorlagen", "Folder", "Data"));
            tmpKingNotesNetworkBackupElements.Add(new BackupElement("briefdaten.mdb", "File", "Data"));
            

            return tmpKingNotesNetworkBackupElements;
        }

        /// <summary>
        /// If an archive of the same name already exists, the user is asked and only a Yes answer
        /// continues; an empty LocalBackupPath then ends the call with no visible change.
        /// </summary>
        internal static void CreateBackup(string LocalBackupPath, String kingNotesNetworkPath)
        {
            DialogResult res = DialogResult.Yes;
            string sFileExistMsg = CheckIfFileAlreadyExist(LocalBackupPath);

            if (sFileExistMsg != "")
            {
                res = MessageBox.Show(sFileExistMsg, "Hinweis", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            }

            if (res == DialogResult.Yes)
            {
                if (LocalBackupPath!="")
                {
                    // An empty network path leaves the network part out; otherwise e.g. N:\Share
                    // becomes N:\Share\KingNotes\Daten.
                    KingNotesNetworkPath = string.IsNullOrEmpty(kingNotesNetworkPath) ? "" : kingNotesNetworkPath + "\\KingNotes\\Daten";
                    
                    string tmpErrString = "";

                    BackupForm.ManageControls(true, false, false);

                    ProgressControlsData(ApplicationTask.Backup, TaskState.InProgress, "");

                    System.Collections.Generic.List<BackupElement> tmpLocalBackupElements = GetLocalElements();
                    System.Collections.Generic.List<BackupElement> tmpKingNotesNetworkBackupElements = GetNetworkElements();

                    BackupData backupData = new BackupData("KingNotes");               

                    string LocalBackupSourcePath = Path.Combine(Application.StartupPath, "Daten");

                    backupData.LocalSourcePath = LocalBackupSourcePath;
                    backupData.NetworkSourcePath = KingNotesNetworkPath;
                    backupData.LocalDestinationPath = LocalBackupPath;
                    backupData.ZIPFileName = ZIPFileNameKingNotes;
                    backupData.LocalElement = tmpLocalBackupElements;
                    backupData.NetworkElement = tmpKingNotesNetworkBackupElements;

                    // A failed CreateZip with an empty ErrorString is not treated as an error and
                    // falls through to the success report; a non-empty one is shown and then
                    // cleared so it does not carry into the next job.
                    if (!BackupMan.CreateZip(backupData))
                    {
                        tmpErrString = BackupMan.ErrorString;
                        if (tmpErrString != "")
                        {
                            ProgressControlsData(ApplicationTask.Backup, TaskState.FinishedWithError, tmpErrString);
                            BackupMan.ErrorString = "";
                            return;
                        }
                    }

                    ProgressControlsData(ApplicationTask.Backup, TaskState.FinishedWithSuccess, tmpErrString);
                }
            }
        }

        
        #endregion

        #region Recovery

        /// <summary>
        /// ZIPFileName here holds the full path of the chosen archive, whereas CreateBackup puts
        /// only a file name there; with neither flag set, the request carries just the archive path
        /// and no destination.
        /// </summary>
        internal static void Recovery(string ZipRecoveryPath, bool LocalCopy, bool NetworkCopy)
        {
            BackupData backupData = new BackupData("KingNotes");
            backupData.ZIPFileName = ZipRecoveryPath;

            if (LocalCopy)
            {               
                backupData.LocalDestinationPath = Path.Combine(Application.StartupPath, "Daten");
                backupData.LocalElement = GetLocalElements();
            }

            if (NetworkCopy)
            {
                // The network target comes from the settings file rather than a parameter; e.g. a
                // stored N:\Share gives N:\Share\KingNotes\Daten, the same folder CreateBackup
                // reads from.
                string iniValue = PublicCode.GetIniValue("KingNotesNetwork", "Path");
                iniValue = iniValue + "\\KingNotes\\Daten";

                backupData.NetworkDestinationPath = iniValue;
                backupData.NetworkElement = GetNetworkElements();
            }

            BackupForm.ManageControls(true, false, false);

            ProgressControlsData(ApplicationTask.Recovery, TaskState.InProgress, "");

            bool res = BackupMan.RecoverZip(backupData);

            string tmpInformationMsg = "";

            if (res)
            {
                BackupForm.ManageControls(true, false, false);

                tmpInformationMsg = "Der Vorgang ist abgeschlossen." + System.Environment.NewLine + System.Environment.NewLine +
                    "Alle Daten wurden fehlerfrei wiederhergestellt.";

                // On success ProgressControlsData replaces this text with its own fixed recovery
                // message, so only the error branch's text reaches the form.
                ProgressControlsData(ApplicationTask.Recovery, TaskState.FinishedWithSuccess, tmpInformationMsg);
            }
            else
            {
                tmpInformationMsg = "Beim Wiederherstellen der Daten ist ein Fehler aufgeterten." + 
                    System.Environment.NewLine + System.Environment.NewLine + BackupMan.ErrorString;

                BackupForm.ManageControls(true, false, false);
                ProgressControlsData(ApplicationTask.Recovery, TaskState.FinishedWithError, tmpInformationMsg);
                // Clearing the error keeps it out of the messages of later jobs, which read the
                // same BackupManager.
                BackupMan.ErrorString = "";
            }
        }

        #endregion

        #region OptimizeDb

        /// <summary>
        /// Compacts the local database and, when a network path is given, the network one, one at a
        /// time on a pool thread while the UI thread waits.
        /// </summary>
        public static void OptimizeDatabase(String kingNotesNetworkPath)
        {            
            ProgressControlsData(ApplicationTask.Optimize, TaskState.InProgress, "");

            Hashtable allDatabases = new Hashtable();

            // Formatting in two steps keeps the literal {0} as a template, so for startup path
            // C:\App the next line yields C:\App\Daten\briefdaten.mdb.
            String sourcePathDbFile = string.Format("{0}\\{1}\\{2}", "{0}", "Daten", "briefdaten.mdb");

            String strDbPath = string.Format(sourcePathDbFile, Application.StartupPath);
            // Only \KingNotes is appended because the template supplies the rest, e.g. N:\Share
            // leads to N:\Share\KingNotes\Daten\briefdaten.mdb.
            KingNotesNetworkPath = string.IsNullOrEmpty(kingNotesNetworkPath) ? "" : kingNotesNetworkPath + "\\KingNotes";

            // Missing files are skipped silently; the key is the display name listed in the
            // result, and because Hashtable enumeration order is unspecified, the listed order may
            // vary.
            if (File.Exists(strDbPath))
                allDatabases.Add("KingNotes - Datenbank", strDbPath);

            //Datenbank vom KingNotes Netzwerk-Ordner
            if (KingNotesNetworkPath != null && KingNotesNetworkPath != "")
            {
                strDbPath = string.Format(sourcePathDbFile, KingNotesNetworkPath);

                if (File.Exists(strDbPath))
                    allDatabases.Add("KingNotes - Datenbank (Netzwerk)", strDbPath);
            }

            List<String> optSuccessDb = new List<String>();
 
            Cursor.Current = Cursors.WaitCursor;

            foreach (DictionaryEntry entry in allDatabases)
            {
                string CurDBFolder = entry.Value.ToString();
                string[] constr = new string[2];
                constr[0] = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + CurDBFolder;
                // The second string names the compacted target, e.g. briefdaten.mdb becomes
                // briefdaten_temp.mdb, which DeleteTempDb handles afterwards according to the
                // success flag.
                constr[1] = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + CurDBFolder.Replace(".mdb", "_temp.mdb");

                WaitCallback startOpt = new WaitCallback(BackupMan.Optimize);

                ThreadPool.QueueUserWorkItem(startOpt, constr);

                BackupForm.ProgressBar1.MarqueeAnimationSpeed = 40;
                BackupForm.ProgressBar1.Style = ProgressBarStyle.Marquee;

                // Spins on the flag the pool job sets, pumping window messages so the form stays
                // responsive while the menu tab is kept disabled.
                while (BackupMan.OptFlag == false)
                {
                    //deactivate optimize backup button
                    BackupForm.DeactivateMenuTab();
                    Application.DoEvents();
                }

                // Reset before the next database so the loop waits for that job's own completion.
                BackupMan.OptFlag = false;


                //Datenbank löschen und temporäre Datenbank umbenennen
                bool tmpOpSuccess = BackupMan.OptSuccess;

                BackupMan.DeleteTempDb(tmpOpSuccess, CurDBFolder);

                if (tmpOpSuccess == true)
                    optSuccessDb.Add(entry.Key.ToString());
            }


            Cursor.Current = Cursors.Default;

            // Any error string left by an Optimize run overrides the success list, even if some
            // databases were compacted.
            string ResultMessage = BackupMan.ErrorString;

            if (ResultMessage == "")
            {
                BackupForm.ManageControls(true, false, false);

                if (optSuccessDb.Count > 0)
                {
                    ResultMessage = "Folgende Datenbanken wurden optimiert:" + System.Environment.NewLine;

                    for (int i = 0; i < optSuccessDb.Count; i++)
                    {
                        ResultMessage += System.Environment.NewLine + "-> " + optSuccessDb[i];
                    }

                    ProgressControlsData(ApplicationTask.Optimize, TaskState.FinishedWithSuccess, ResultMessage);
                }
                else
                {
                    // Reached whenever no database reported success, including when files were
                    // found but none compacted.
                    ResultMessage = "Es wurde keine Datenbank gefunden!" + System.Environment.NewLine +
                        System.Environment.NewLine + "Überprüfen Sie bitte die Datenbanken";

                    ProgressControlsData(ApplicationTask.Optimize, TaskState.FinishedWithError, ResultMessage);
                }
             
            }
            else
            {
                BackupForm.ManageControls(true, false, false);
                ProgressControlsData(ApplicationTask.Optimize, TaskState.FinishedWithError, ResultMessage);
                BackupMan.ErrorString = "";
            }
        }

        #endregion

        #region FormControls

        /// <summary>
        /// InProgress shows the label and progress bar and disables the menus; both finished states
        /// show the result image and info text and re-enable them. The info text is cleared for
        /// InProgress, built from fixed text for Backup and Recovery success, taken from
        /// InfoMessage for Optimize success, and prefixed with a Hinweis heading for errors.
        /// </summary>
        internal static void ProgressControlsData(ApplicationTask Task, TaskState State, string InfoMessage)
        {
            CurrentProgressState = State;

            string tmpInfoMessage = "";

            if (State == TaskState.InProgress)
            {
               
                RefreshFormView(null, true, true, false, false);

                switch (Task)
                {
                    case ApplicationTask.Backup:
                        BackupForm.lblProgress.Text = "Sicherung wird angelegt:";
                        break;
                    case ApplicationTask.Optimize:
                        BackupForm.lblProgress.Text = "Datenbank wird optimiert:";
                        break;
                    case ApplicationTask.Recovery:
                        BackupForm.lblProgress.Text = "Daten werden wiederhergestellt:";
                        break;
                    default:
                        BackupForm.lblProgress.Text = "";
                        break;
                }
            }

            if (State == TaskState.FinishedWithSuccess)
            {
                RefreshFormView(Properties.Resources.OK, false, false, true, true);

                switch (Task)
                {
                    case ApplicationTask.Backup:
                        {
                            tmpInfoMessage = "Folgende Sicherungen wurden angelegt:" + System.Environment.NewLine;

                            tmpInfoMessage += System.Environment.NewLine + "--> KingNotes-Sicherung LOKAL";

                            // Relies on the path left by the last CreateBackup call.
                            if (KingNotesNetworkPath != "")
                            {
                                tmpInfoMessage += System.Environment.NewLine + "--> KingNotes-Sicherung NETZWERK";
                            }
                        }
                        break;
                    case ApplicationTask.Recovery:
                        tmpInfoMessage = "Die Wiederherstellung wurde " + System.Environment.NewLine + "erfolgreich abgeschlossen!";
                        break;
                    case ApplicationTask.Optimize:
                        tmpInfoMessage = InfoMessage;
                        break;
                }

            }

            if (State == TaskState.FinishedWithError)
            {
                RefreshFormView(Properties.Resources.Hinweis, false, false, true, true);
                tmpInfoMessage = "Hinweis:" + System.Environment.NewLine + System.Environment.NewLine + InfoMessage;
            }

            BackupForm.lblProgressInfo.Text = tmpInfoMessage;

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// A null bitmap clears the panel's background image, which is how the in-progress view is
        /// drawn.
        /// </summary>
        private static void RefreshFormView(Bitmap bitmap, bool ProgLbl, bool ProgBar, bool LblInfo, bool MenuTab)
        {
            BackupForm.pnlProgress.BackgroundImage = bitmap;
            BackupForm.lblProgress.Visible = ProgLbl;
            BackupForm.ProgressBar1.Visible = ProgBar;

            BackupForm.lblProgressInfo.Visible = LblInfo;

            BackupForm.RbDiensteTab.Enabled = MenuTab;
            BackupForm.RbApplicationMenu.Enabled = MenuTab;         
        }

        /// <summary>
        /// Returns an empty string when no archive with the current name exists in the folder,
        /// which CreateBackup takes as leave to proceed without asking.
        /// </summary>
        private static string CheckIfFileAlreadyExist(string LocalBackupPath)
        {
            string msg = "Die Datei '{0}'" + System.Environment.NewLine + "{1} in diesem Ordner bereits vorhanden!" + 
                System.Environment.NewLine + System.Environment.NewLine + "Wollen Sie die vorhandene Datei{2} überschreiben?      ";

            string tmpFileNameMsg = "";
            
            bool bSicherungFileAlreadyExists = File.Exists(Path.Combine(LocalBackupPath, ZIPFileNameKingNotes));

            if (bSicherungFileAlreadyExists)
            {                        
                // The three placeholders receive the file name, the verb and an empty suffix.
                tmpFileNameMsg = string.Format(msg, ZIPFileNameKingNotes, "ist", "");
            }

            return tmpFileNameMsg;
        }

        #endregion
    }
}
