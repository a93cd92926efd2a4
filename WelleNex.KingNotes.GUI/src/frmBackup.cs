/*
 * Drives backup, restore and database optimisation from a ribbon tab, showing one of three panels
 * at a time (folder choice, restore selection, progress) through ManageControls. The first ribbon
 * click builds a BackupManager from the connection string set in the Shown handler, then hands it
 * and this form to the static KingNotesBackup, which receives the actual backup, recovery and
 * optimise calls. Backup runs ChooseBackupFolder, then btnNextBackup_Click, then CreateBackup.
 * Restore runs GetZipRecoveryFile, then ChooseRecoveryFiles, then btnNextRecovery_Click, then
 * Recovery. The ribbon is disabled while a panel is open, and CancelClick enables it again.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using WelleNex.KingNotes.BusinessLayer;

namespace WelleNex.KingNotes.GUI
{
    public partial class frmBackup : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region declarations

        private const string ModulName = "WelleNex.KingNotes.GUI.Backup";
        /// <summary>
        /// Set by ChooseRecoveryFiles only after the archive passes CheckInternalZips, and cleared
        /// when it fails; while empty, btnNextRecovery_Click does nothing.
        /// </summary>
        private string ZipRecoveryPath = "";
        /// <summary>
        /// Empty until MainForm_Shown fills it, and CallTask uses it once, when it first creates
        /// BackMan.
        /// </summary>
        private string ConnectionString = "";
        /// <summary>
        /// Read from settings.ini on the first task; an empty value makes ChooseRecoveryFiles treat
        /// the network part of an archive as unavailable.
        /// </summary>
        private string KingNotesNetworkPath = "";
        /// <summary>
        /// Null until the first ribbon task, so every method that uses it depends on CallTask
        /// having run first.
        /// </summary>
        private WelleNex.KingNotes.BusinessLayer.BackupManager BackMan;

        #endregion

        #region constructor and form events

        public frmBackup()
        {
            InitializeComponent();
            // Width 475 matches each panel's width; ManageControls moves the visible panel to the
            // container's top left so it fits this smaller window.
            Height = 445;
            Width = 475;
        }

        private void frmBackup_Load(object sender, EventArgs e)
        {
            AppLayoutManager.InitForm(this);
            AppLayoutManager.SetForm();
        }

        private void frmBackup_FormClosed(object sender, FormClosedEventArgs e)
        {
            // layout sichern
            AppLayoutManager.SaveLayoutValues(false);
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // With a startup path of C:\App this gives C:\App\Daten\briefdaten.mdb, which becomes
            // the Data Source of the Jet OLE DB 4.0 connection string.
            string pfad = System.IO.Path.Combine(Application.StartupPath + "\\Daten", "briefdaten.mdb");
            ConnectionString = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Persist Security Info=False", pfad);
        }

        private void MainForm_Closing(object sender, FormClosingEventArgs e)
        {
            // Keeps the form open while KingNotesBackup reports a running task.
            if (KingNotesBackup.CurrentProgressState == TaskState.InProgress)
                e.Cancel = true;
        }
        #endregion

        #region control events

        /* Ribbon-Menu */
        private void btnBackup_Click(object sender, EventArgs e)
        {
            CallTask(ApplicationTask.Backup);
        }

        private void btnRecovery_Click(object sender, EventArgs e)
        {
            CallTask(ApplicationTask.Recovery);
        }

        private void btnOptimizeDB_Click(object sender, EventArgs e)
        {
            CallTask(ApplicationTask.Optimize);
        }

        /* Control events */

        private void btnCancelBackup_Click(object sender, EventArgs e)
        {
            CancelClick();
        }
        
        private void btnCancelRecovery_Click(object sender, EventArgs e)
        {
            CancelClick();
        }

        private void btnNextBackup_Click(object sender, EventArgs e)
        {
            // Catches an empty or vanished path, such as when the folder dialog in
            // ChooseBackupFolder was cancelled; cancelling this dialog aborts without a backup.
            if (!Directory.Exists(txtBackupPath.Text))
            {
                FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
                folderBrowserDialog1.Description = "Der ausgewählte Ordner konnte nicht gefunden werden. Bitte wählen Sie einen anderen Ordner aus.";
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                    txtBackupPath.Text = folderBrowserDialog1.SelectedPath;
                else return;
            }

            DirectoryInfo di = new DirectoryInfo(txtBackupPath.Text);

            // Only the ReadOnly attribute of the directory is tested here; a folder picked in this
            // dialog is passed on as it is.
            if (((di.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly))
            {
                FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
                folderBrowserDialog1.Description = "Im ausgewählten Ordner haben Sie keine Schreibrechte. Bitte wählen Sie einen anderen Ordner aus.";
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                    txtBackupPath.Text = folderBrowserDialog1.SelectedPath;
                else return;
            }

            KingNotesBackup.CreateBackup(txtBackupPath.Text, KingNotesNetworkPath);
        }

        private void btnNextRecovery_Click(object sender, EventArgs e)
        {
            // Needs a validated archive and at least one checked part; otherwise the click is
            // ignored.
            if (!string.IsNullOrEmpty(ZipRecoveryPath) && clbRecoveryList.CheckedItems.Count > 0)
            {
                bool recLocal = false, recNetwork = false;
                for (int i = 0; i < clbRecoveryList.CheckedItems.Count; i++) 
                {
                    // Parts are matched by their display text, so these strings must equal the
                    // ones ChooseRecoveryFiles adds to the list.
                    if (clbRecoveryList.CheckedItems[i].ToString() == "Lokale Sicherung")
                        recLocal = true;
                    if (clbRecoveryList.CheckedItems[i].ToString() == "Netzwerk Sicherung")
                        recNetwork = true;
                }

                KingNotesBackup.Recovery(ZipRecoveryPath, recLocal, recNetwork);
            }
        }

        private void btnChooseBackupPath_Click(object sender, EventArgs e)
        {
            // ShowFolderDialog returns an empty string on cancel or error, which leaves the text
            // box and the stored default unchanged.
            string SelectedPath = ShowFolderDialog(txtBackupPath.Text);
            if (!string.IsNullOrEmpty(SelectedPath))
            {
                txtBackupPath.Text = SelectedPath;
                BackMan.WriteDefaultOrder(SelectedPath, "Backup");
            }
        }

        private void rbtnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void clbRecoveryList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps Weiter unavailable while no part is checked.
            btnNextRecovery.Enabled = (clbRecoveryList.CheckedItems.Count > 0);
        }
        #endregion

        #region application functions
        private void CancelClick()
        {
            // Resets the restore list and unlocks the ribbon, then hides all three panels.
            clbRecoveryList.Items.Clear();
            RbDiensteTab.Enabled = RbApplicationMenu.Enabled = true;
            ManageControls(false, false, false);
        }

        /// <summary>
        /// Hides/Shows the controls and set the locations to left up for resize issues
        /// </summary>
        public void ManageControls(bool ProgressStatus, bool RecoveryStatus, bool FolderChooseStatus)
        {
            // The designer places the panels apart, so each is moved to 0,0 so that the visible
            // one sits at the container's top left.
            Point loc = new Point(0, 0);
            pnlProgress.Visible = ProgressStatus;
            pnlRecovery.Visible = RecoveryStatus;
            pnlBackup.Visible = FolderChooseStatus;

            pnlProgress.Location = loc;
            pnlRecovery.Location = loc;
            pnlBackup.Location = loc;
        }

        /// <summary>
        /// Calls the functions for every task
        /// </summary>
        /// <param name="Task">The task to perform</param>
        private void CallTask(ApplicationTask Task)
        {
            // Lazy setup on the first click: it wires the shared KingNotesBackup to this form and
            // manager, and reads the network path from section KingNotesNetwork, key Path.
            if (BackMan == null) 
            {
                BackMan = new WelleNex.KingNotes.BusinessLayer.BackupManager(ConnectionString);
                KingNotesBackup.BackupMan = BackMan;
                KingNotesBackup.BackupForm = this;
                KingNotesNetworkPath = BackMan.GetIniValue("KingNotesNetwork", "Path", Path.Combine(Application.StartupPath, "settings.ini"));
            }

            switch (Task)
            {
                case ApplicationTask.Backup:
                    ChooseBackupFolder();
                    break;
                case ApplicationTask.Recovery:
                    // Clears the list before the file dialog, so a cancelled dialog leaves no
                    // stale entries.
                    clbRecoveryList.Items.Clear();
                    string ZipRecoveryFile = GetZipRecoveryFile();
                    if (!string.IsNullOrEmpty(ZipRecoveryFile))
                        ChooseRecoveryFiles(ZipRecoveryFile);
                    break;
                case ApplicationTask.Optimize:
                    OptimizeDb(KingNotesNetworkPath);
                    break;
            }
        }

        public string GetZipRecoveryFile()
        {
            string ZipRecoveryFile = "";

            try
            {
                OpenFileDialog open = new OpenFileDialog();

                // Falls back to C:\ when no backup folder is stored. On an exception the error is
                // logged and an empty string is returned, which CallTask treats like a cancelled
                // dialog.
                string DefaultOrder = BackMan.GetDefaultOrder("Backup");
                if (DefaultOrder == "")
                    DefaultOrder = "C:\\";

                open.InitialDirectory = DefaultOrder;
                open.Filter = "Zip Datei (*.zip)|*.zip";
                if (open.ShowDialog() == DialogResult.OK)
                    ZipRecoveryFile = open.FileName;
                else
                    ZipRecoveryFile = "";
            }
            catch (Exception ex)
            {
                PublicCode.WriteErrorLog(ex.Message, ModulName, "GetBackupFolder");
            }
            return ZipRecoveryFile;
        }

        /// <summary>
        /// Gets the Folder where the backup is saved
        /// </summary>
        public void ChooseBackupFolder()
        {
            try
            {
                // The ribbon stays locked until CancelClick enables it again.
                RbDiensteTab.Enabled = RbApplicationMenu.Enabled = false;

                ManageControls(false, false, true);

                lblBackupTitle.Text = "Sicherungsordner wählen";
                lblBackupInfo.Text = "Bitte wählen Sie den Ordner in dem" + Environment.NewLine + "die Sicherung angelegt werden soll";

                string DefaultOrder = BackMan.GetDefaultOrder("Backup");
                // Example: if the stored folder no longer exists, a dialog opens. OK stores and
                // uses the new folder. Cancel leaves the text box empty, and btnNextBackup_Click
                // later asks again. With nothing stored, C:\ is used without being saved.
                if (DefaultOrder != "")
                {
                    if (!Directory.Exists(DefaultOrder))
                    {
                        FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
                        folderBrowserDialog1.Description = lblBackupInfo.Text;
                        if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                        {
                            DefaultOrder = folderBrowserDialog1.SelectedPath;
                            BackMan.WriteDefaultOrder(DefaultOrder, "Backup");
                        }
                        else
                            DefaultOrder = "";
                    }
                }
                else
                {
                    DefaultOrder = "C:\\";
                }
                txtBackupPath.Text = DefaultOrder;
            }
            catch (Exception ex)
            {
                PublicCode.WriteErrorLog(ex.Message, ModulName, "ChooseBackupFolder");
            }
        }

        /// <summary>
        /// Opens a FolderDialog 
        /// </summary>
        /// <returns>Path of selected folder</returns>
        public string ShowFolderDialog(string DefaultOrder)
        {
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            try
            {
                folderBrowserDialog1.Description = "Wo wollen Sie die Sicherung anlegen?";
                // Opens the dialog at the current text box path.
                folderBrowserDialog1.SelectedPath = DefaultOrder;

                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                    return folderBrowserDialog1.SelectedPath;
            }
            catch (Exception ex)
            {
                PublicCode.WriteErrorLog(ex.Message, ModulName, "ShowFolderDialog");
            }
            return "";
        }

        /// <summary>
        /// Fills and checks the list of backup parts that can be restored
        /// </summary>
        private void ChooseRecoveryFiles(string ZipRecoveryFile)
        {
            RbDiensteTab.Enabled = RbApplicationMenu.Enabled = false;
            // Only results 1 and 2 count as a valid archive. Result 1 lists only the local part
            // with no notice. Result 2 with a network path lists both parts, both checked. Result
            // 2 with no network path lists only the local part and shows the notice.
            int CheckInternalZips = BackMan.CheckInternalZips(ZipRecoveryFile);
            if (CheckInternalZips == 1 || CheckInternalZips == 2)
            {
                ManageControls(false, true, false);
                // Disabled while items are added, then enabled again after the local entry is
                // checked.
                clbRecoveryList.Enabled = false;
                ZipRecoveryPath = ZipRecoveryFile;
                lblRecoveryInfo.Text = @"Klicken Sie auf [Weiter] um die Daten wieder herzustellen." + Environment.NewLine + Environment.NewLine + @"DER MOMENTANE DATENSTAND WIRD DAMIT ÜBERSCHRIEBEN!";
                bool NetworkAvailable = (CheckInternalZips == 1 || (CheckInternalZips == 2 && (KingNotesNetworkPath != "")));
                clbRecoveryList.Items.AddRange(new object[] { "Lokale Sicherung" });
                clbRecoveryList.SetItemChecked(0, true);
                clbRecoveryList.Enabled = true;
                if (CheckInternalZips == 2 && NetworkAvailable)
                {
                    clbRecoveryList.Items.AddRange(new object[] { "Netzwerk Sicherung" });
                    clbRecoveryList.SetItemChecked(1, true);
                }
                if (!NetworkAvailable)
                {
                    MessageBox.Show("Sie verwenden momentan kein Netzwerk" + Environment.NewLine + "Es wird nur die lokale Wiederherstellung vorgenommen", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                // For an invalid archive the progress panel is shown, and the error text is passed
                // to ProgressControlsData as FinishedWithError. The ribbon stays disabled from the
                // line above.
                ManageControls(true, false, false);
                ZipRecoveryPath = "";
                string ErrorMsg = "Hinweis:" + Environment.NewLine + Environment.NewLine + "Dies ist keine gültige KingNotes-Sicherung!";
                KingNotesBackup.ProgressControlsData(ApplicationTask.Recovery, TaskState.FinishedWithError, ErrorMsg);
            }
        }

        private void OptimizeDb(string KingNotesNetworkPath)
        {
            // The progress panel is made visible first, because its label and bar are public
            // fields for progress output.
            ManageControls(true, false, false);
            KingNotesBackup.OptimizeDatabase(KingNotesNetworkPath);
        }

        /// <summary>
        /// Locks the ribbon while a task runs
        /// </summary>
        public void DeactivateMenuTab()
        {
            // Uses the same combined assignment as ChooseBackupFolder; CancelClick enables both
            // parts again.
            RbDiensteTab.Enabled = RbApplicationMenu.Enabled = false;
        }

        #endregion
    }
}
