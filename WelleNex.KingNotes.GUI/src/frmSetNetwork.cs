/*
 * Lets the user choose whether KingNotes uses a shared network folder, and which folder. The
 * constructor fills the check box and text box from the caller's values. Each text change, and
 * each time the box is checked, reruns the folder check, which turns Save on or off. On Save, a
 * chosen folder gets a KingNotes\Daten tree filled from the local Daten folder, and the path is
 * written to the settings. Callers read NetworkPath and UseNetwork once the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using WelleNex.KingNotes.BusinessLayer;
using System.IO;

namespace WelleNex.KingNotes.GUI
{
    public partial class frmSetNetwork : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        #region Properties

        /// <summary>
        /// After a successful Save this holds the checked path, or "" when the network is off.
        /// Cancel leaves the constructor's value in place.
        /// </summary>
        string _NetworkPath = "";
        public string NetworkPath
        {
            get { return _NetworkPath; }
            set { _NetworkPath = value; }
        }

        /// <summary>
        /// Changes as soon as the check box is toggled, so after Cancel it still matches the last
        /// box state.
        /// </summary>
        bool _UseNetwork = false;
        public bool UseNetwork
        {
            get { return _UseNetwork; }
            set { _UseNetwork = value; }
        }

        #endregion

        #region Variables

        /// <summary>
        /// Tags error-log entries written by this form.
        /// </summary>
        private static string ModulName = "WelleNex.KingNotes.GUI.frmSetNetwork";

        /// <summary>
        /// Replaces the designer's label text when the form is built.
        /// </summary>
        string InfoText = "Hier können Sie ihr Netzwerk einrichten." + "\n" + "Bitte wählen Sie das Verzeichnis, welches als KingNotes Netzwerkordner genutzt werden soll.";
        string FolderNotExistMessage = "Das ausgewählte Verzeichnis wurde nicht gefunden.";
        string NoWritingPermissionMessage = "Sie haben keine Schreibrechte für den gewählten Ordner." + Environment.NewLine + "Der Netzwerkordner kann nicht erstellt werden." ;

        #endregion

        #region Constructor

        /// <summary>
        /// The path is stored even when the network is off, so the folder browser can still start
        /// there. Filling the text box raises TextChanged, which runs the folder check so Save
        /// starts in a matching state.
        /// </summary>
        public frmSetNetwork(bool useNetwork, string networkPath)
        {
            InitializeComponent();
            SetPalette();

            _UseNetwork = useNetwork;
            chkUseNetwork.Checked = _UseNetwork;

            _NetworkPath = networkPath;
            if (useNetwork)
            {
                txtNetworkPath.Text = _NetworkPath;
            }

            this.lblInfo.Text = InfoText;        
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Builds a frmPalette only to borrow its GlobalManager. The designer declares the
        /// kryptonManager field but never creates it.
        /// </summary>
        private void SetPalette()
        {
            frmPalette fp = new frmPalette();
            this.kryptonManager = fp.GlobalManager;
        }

        #endregion

        #region Form Events

        private void frmSetNetwork_Load(object sender, EventArgs e)
        {
            AppLayoutManager.InitForm(this);
            AppLayoutManager.SetForm();
        }

        private void frmSetNetwork_FormClosed(object sender, FormClosedEventArgs e)
        {
            AppLayoutManager.SaveLayoutValues(false);
        }
        
        /// <summary>
        /// When SaveSettings fails, the dialog stays open and nothing is written. On success the
        /// value written is the _NetworkPath that SaveSettings just set.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.SaveSettings())
            {
                this.RefreshSettings(_NetworkPath);

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// Picking a folder only fills the text box. The TextChanged handler then checks it.
        /// </summary>
        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.SelectedPath = _NetworkPath;
            fbd.Description = "Wo wollen Sie ihr Netwzerk einrichten?";
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                txtNetworkPath.Text = fbd.SelectedPath;
            }
        }

        /// <summary>
        /// Unchecking enables Save at once, since no folder is needed. Checking rechecks whatever
        /// path is already typed.
        /// </summary>
        private void chkUseNetwork_CheckedChanged(object sender, EventArgs e)
        {
            txtNetworkPath.Enabled = chkUseNetwork.Checked;
            _UseNetwork = chkUseNetwork.Checked;
            this.ClearStatusMessage(this.lblAlertNetwork);

            if (!chkUseNetwork.Checked)
            {
                btnSave.Enabled = true;
            }
            else
                CheckPathConsistency();
            
        }
        
        private void txtNetworkPath_TextChanged(object sender, EventArgs e)
        {
            CheckPathConsistency();
        }

        /// <summary>
        /// Character 27 is Escape. KeyPreview lets the form see it before the focused control. The
        /// form closes without setting DialogResult.
        /// </summary>
        private void frmSetNetwork_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)27)
                this.Close();
        }

        #endregion
        
        #region Procedures
       
        /// <summary>
        /// If the network is on but the text is empty, the method falls through to true and
        /// _NetworkPath keeps its old value. If the network is off, the path is cleared to "".
        /// </summary>
        private bool SaveSettings()
        {
            if (_UseNetwork)
            {
                if (!string.IsNullOrEmpty(txtNetworkPath.Text))
                {
                    if (CheckNetworkContent(txtNetworkPath.Text))
                    {
                        _NetworkPath = txtNetworkPath.Text;
                        return true;
                    }
                    return false;
                }
            }
            else
                _NetworkPath = "";
            
            return true;

        }

        /// <summary>
        /// Writes the path under section "KingNotesNetwork" and key "Path". An empty value records
        /// that no network is used.
        /// </summary>
        private void RefreshSettings(string Value)
        {
            const string sSection = "KingNotesNetwork";
            const string sKey = "Path";

            PublicCode.RefreshSettings(sSection, sKey, Value);
        }
        
        private void ClearStatusMessage(KryptonLabel Label)
        {
            Label.Text = "";
            errorProvider1.Clear();
        }

        /// <summary>
        /// Save stays off unless the folder check passes. Directory.Exists is false for empty text,
        /// so an empty box shows the not-found message. The read-only test works on the attribute
        /// text: for example, "ReadOnly, Directory" contains "ReadOnly".
        /// </summary>
        private void CheckPathConsistency()
        {
            btnSave.Enabled = false;
            
            if (Directory.Exists(txtNetworkPath.Text) == false)
            {
                errorProvider1.SetError(txtNetworkPath, FolderNotExistMessage);
            }
            else
            {
                DirectoryInfo dInfo = new DirectoryInfo(txtNetworkPath.Text);
                FileAttributes attributes = dInfo.Attributes;
                if (attributes.ToString().Contains(System.IO.FileAttributes.ReadOnly.ToString()))
                {
                    errorProvider1.SetError(txtNetworkPath, NoWritingPermissionMessage);
                }
                else
                {
                    errorProvider1.Clear();
                    btnSave.Enabled = true;
                }
            }



        }
        
        /// <summary>
        /// For "X:\Share" the targets are "X:\Share\KingNotes" and "X:\Share\KingNotes\Daten". A
        /// missing KingNotes folder, a missing Daten folder, or a missing briefdaten.mdb each
        /// trigger a full copy. If all three exist, nothing is copied. Any exception is logged and
        /// gives false, so Save keeps the dialog open.
        /// </summary>
        private bool CheckNetworkContent(string networkPath)
        {
            string sNetworkOrdner = networkPath + @"\KingNotes";
            string sNetworkOrdnerDaten = networkPath + @"\KingNotes\Daten";
            string sUseLocalOrdnerDaten = Application.StartupPath + @"\Daten";
            string sNetworkBriefdaten = networkPath + @"\KingNotes\Daten\briefdaten.mdb";
            try
            {
                //wenn noch kein NetworkOrdner vorhanden ist, dann erstellen und daten kopieren
		        if (Directory.Exists(sNetworkOrdner) == false)
                {
                    Directory.CreateDirectory(sNetworkOrdner);
                    Directory.CreateDirectory(sNetworkOrdnerDaten);
                    CopyContent(sUseLocalOrdnerDaten, sNetworkOrdnerDaten);
                }
                else
                {
                    if (Directory.Exists(sNetworkOrdnerDaten) == false)
                    {
                        Directory.CreateDirectory(sNetworkOrdnerDaten);
                        CopyContent(sUseLocalOrdnerDaten, sNetworkOrdnerDaten);
                    }
                    else
                    {
                        if (File.Exists(sNetworkBriefdaten) == false)
                        {
                            CopyContent(sUseLocalOrdnerDaten, sNetworkOrdnerDaten);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                PublicCode.WriteErrorLog(e.Message, ModulName, "CheckNetworkContent");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Copies the files of LocalOrder into NetworkOrder and overwrites any file of the same
        /// name. It then recurses into each subfolder. Exceptions are logged here and then
        /// passed on to the caller.
        /// </summary>
        private void CopyContent(string LocalOrder, string NetworkOrder)
        {
            try
            {
                string[] sFiles = Directory.GetFiles(LocalOrder);
                for (int i = 0; i < sFiles.Length; i++)
                {
                    string sDatei = sFiles[i];
                    // Keeps the file name only, so "C:\App\Daten\a.mdb" gives "a.mdb".
                    string sFileName = Path.GetFileName(sDatei);

                    File.Copy(sDatei, NetworkOrder + @"\" + sFileName, true);
                }

                // Each subfolder is created in the target before its contents are copied. An
                // exception deep in the tree is logged again at each level as it is rethrown
                // upward.
                DirectoryInfo dirInfo = new DirectoryInfo(LocalOrder);
                foreach (DirectoryInfo dir in dirInfo.GetDirectories())
                {
                    Directory.CreateDirectory(NetworkOrder + @"\" + dir.Name);
                    CopyContent(dir.FullName, NetworkOrder + @"\" + dir.Name);
                }
            }
            catch (Exception e)
            {
                PublicCode.WriteErrorLog(e.Message, ModulName, "CopyContent");
                throw;
            }
        }
        
        #endregion
    }
}
