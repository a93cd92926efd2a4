/*
 * Loads outgoing-mail settings from the "Mail" section read through PublicCode into the form,
 * checks them, writes them back and can send a test mail with them. The constructor wires up the
 * data controller, and Load moves the three overlapping panels into place and fills the controls.
 * Save checks the fields and then writes each key in turn. The test path goes from the settings
 * panel to a confirmation panel, then to a progress panel, where a thread-pool send runs while the
 * UI thread pumps events. The password is stored as dash-separated decimal bytes of Crypto output,
 * and both GetAllSettings and the static GetMailInfo turn those bytes back into text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using WelleNex.KingNotes.BusinessLayer;
using ComponentFactory.Krypton.Toolkit;
using System.Runtime.CompilerServices;
using System.Resources;

namespace WelleNex.KingNotes.GUI
{
    public partial class frmSetMail : KryptonForm
    {
        #region Properties

        #region  Members

        /// <summary>
        /// Path given to the constructor and handed to DatController in InitManagers.
        /// </summary>
        private string KingNotesDatabasePath;
        private DataController DatController;
        /// <summary>
        /// Built fresh by each test run in EmailDataCheck and read again after the send for its
        /// result text; null until the first test.
        /// </summary>
        private WelleNex.KingNotes.BusinessLayer.GenericMail KingNotesEmailManager;

        #endregion

        #region Accessors

        #endregion

        #endregion

        #region Constructor/ Destructor
        /// <summary>
        /// InitializeComponent must run first because SetPalette and the later handlers use the
        /// controls it creates.
        /// </summary>
        public frmSetMail(string kingNotesDatabasePath)
        {
            InitializeComponent();

            SetPalette();

            KingNotesDatabasePath = kingNotesDatabasePath;
            DatController = new DataController();
            // InitManagers needs KingNotesDatabasePath, so the field is assigned before it is
            // called.
            InitManagers();            
        }
        #endregion

        /// <summary>
        /// Assigns the GlobalManager of a new frmPalette to the kryptonManager field, which
        /// InitializeComponent leaves unset.
        /// </summary>
        private void SetPalette()
        {
            frmPalette frmPalette = new frmPalette();
            kryptonManager = frmPalette.GlobalManager;
        }

        #region Event Handlers

        #region  Miscellaneous Controls

        private void frmSetMail_Load(object sender, EventArgs e)
        {
            // The designer places the pre-test and test panels far below the visible area. Moving
            // all three to one point stacks them, so ActivatePanel can switch between them by
            // toggling Visible alone.
            pnlSettings.Location = pnlPreTest.Location = pnlTestProcess.Location = new System.Drawing.Point(18, 84);

            AppLayoutManager.InitForm(this);
            AppLayoutManager.SetForm();
            // Runs after the layout calls, so the values it loads land in controls that are
            // already placed.
            GetAllSettings();
        }

        private void frmSetMail_FormClosed(object sender, FormClosedEventArgs e)
        {
            AppLayoutManager.SaveLayoutValues(false);
        }

        #endregion

        #region Mail Tab

        /// <summary>
        /// Enables or disables the server fields to match the KingNotes option. The display name
        /// and e-mail fields stay enabled either way.
        /// </summary>
        private void rbKingNotes_CheckedChanged(object sender, EventArgs e)
        {
            EnableMailSettings(rbKingNotes.Checked);
            ClearStatusMessage(lblAlertMail);
        }

        private void rbMapi_CheckedChanged(object sender, EventArgs e)
        {            
            ClearStatusMessage(lblAlertMail);
        }

        private void txtUserName_Enter(object sender, EventArgs e)
        {
            ClearStatusMessage(lblAlertMail);
        }

        private void txtPassword_Enter(object sender, EventArgs e)
        {
            ClearStatusMessage(lblAlertMail);
        }

        private void txtHostName_Enter(object sender, EventArgs e)
        {
            ClearStatusMessage(lblAlertMail);
        }

        private void txtPort_Enter(object sender, EventArgs e)
        {
            ClearStatusMessage(lblAlertMail);
        }

        private void chkSSL_Click(object sender, EventArgs e)
        {
            ClearStatusMessage(lblAlertMail);
        }

        /// <summary>
        /// Only clears the status label and error icons, the same as the other field handlers.
        /// </summary>
        private void cboSignatures_SelectedIndexChanged(object sender, EventArgs e)
        {            
            ClearStatusMessage(lblAlertMail);
        }

        #endregion

        #region  Commands
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The form stays open when validation or any INI write fails, so the error icon or
            // partial state stays visible.
            if (SaveMailSettings())
                this.Close();
        }
        
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs validation before any panel change, so an invalid form never reaches the test
        /// panels.
        /// </summary>
        private void btnTestConnection_Click(object sender, EventArgs e)
        {
            ShowTestInfo();
        }

        private void txtDisplayName_Enter(object sender, EventArgs e)
        {
            ClearStatusMessage(lblAlertMail);
        }
        
        #endregion

        #endregion

        #region Management

        private void InitManagers()
        {
            // The path must be set before the repositories are created, because the two Set calls
            // come after it.
            DatController.KingNotesDatabasePath = KingNotesDatabasePath;
            DatController.SetSettingRepository();
            DatController.SetSignatureRepository();
        }

        private void GetAllSettings()
        {
            // Clears any earlier status text before the fields are refilled.
            lblAlertMail.Text = "";
            
            string result;
            const string Mode = "Mode";

            //E-Mail-Version
            result = PublicCode.GetIniValue("Mail", Mode);
            // A stored "0" checks rbMapi, and any other non-empty value unchecks it. An empty or
            // missing value leaves the designer default, which has rbKingNotes checked.
            if (!String.IsNullOrEmpty(result))
                this.rbMapi.Checked = (result == "0");

            const string DisplayName = "DisplayName";
            result = PublicCode.GetIniValue("Mail", DisplayName);
            if (!String.IsNullOrEmpty(result))
                this.txtDisplayName.Text = result;

            const string EmailAccount = "EmailAccount";
            result = PublicCode.GetIniValue("Mail", EmailAccount);
            if (!String.IsNullOrEmpty(result))
                this.txtEmail.Text = result;

            const string UserName = "UserName";
            result = PublicCode.GetIniValue("Mail", UserName);
            if (!String.IsNullOrEmpty(result))
                this.txtUserName.Text = result;

            const string Password = "Password";
            result = PublicCode.GetIniValue("Mail", Password);
            // The stored value is the dash-separated byte text written by SaveMailSettings, so it
            // is decoded before display.
            if (!String.IsNullOrEmpty(result))
                this.txtPassword.Text = DecryptPassword(result);

            const string HostName = "HostName";
            result = PublicCode.GetIniValue("Mail", HostName);
            if (!String.IsNullOrEmpty(result))
                this.txtHostName.Text = result;

            const string Port = "Port";
            result = PublicCode.GetIniValue("Mail", Port);
            // With no stored port the field falls back to "25".
            if (!String.IsNullOrEmpty(result))
                this.txtPort.Text = result;
            else
                this.txtPort.Text = "25";

            const string SSL = "SSL";
            result = PublicCode.GetIniValue("Mail", SSL);
            // Only the exact text "1" checks SSL. Any other non-empty value unchecks it.
            if (!String.IsNullOrEmpty(result))
                this.chkSSL.Checked = (result == "1");
        }

        /// <summary>
        /// Reverses the text form built in SaveMailSettings. For example, "12-200" splits into two
        /// parts and becomes the bytes {12, 200}. A part that is not a number or is above 255 makes
        /// Convert.ToByte throw, and nothing here catches it.
        /// </summary>
        private static string DecryptPassword(string encryptedPassword)
        {
                string[] byteTexts = encryptedPassword.Split(new char[] { '-' });
                byte[] arrayOfBytes = new byte[byteTexts.Length];
                for (int i = 0; i < byteTexts.Length; i++)
                {
                    arrayOfBytes[i] = Convert.ToByte(byteTexts[i]);
                }
                // Uses the same CRYPT_KEY and CRYPT_VAL as the encryption in SaveMailSettings.
                Crypto objCrypto = new Crypto(CRYPT_KEY, CRYPT_VAL);
                string passwort = objCrypto.DecryptData(arrayOfBytes);
                return passwort;
        }

        /// <summary>
        /// Sender and server of the saved [Mail] settings, for the main window's mails.
        /// </summary>
        internal static MailInfo GetMailInfo()
        {
            // Reads the same INI keys as GetAllSettings but needs no form instance. Unlike the
            // form, it does not apply the port 25 default.
            MailInfo Mail = new MailInfo();
            Mail.DisplayName = PublicCode.GetIniValue("Mail", "DisplayName");
            Mail.FromAddress = PublicCode.GetIniValue("Mail", "EmailAccount");
            Settings Settings = new Settings();
            string Password = PublicCode.GetIniValue("Mail", "Password");
            // The password is left unset when no value is stored, so DecryptPassword never sees an
            // empty string.
            if (!String.IsNullOrEmpty(Password)) Settings.Password = DecryptPassword(Password);
            Settings.SSL = (PublicCode.GetIniValue("Mail", "SSL") == "1");
            Settings.Server = PublicCode.GetIniValue("Mail", "HostName");
            // TryParse sets Port to 0 when the stored text is missing or not an integer.
            Int32.TryParse(PublicCode.GetIniValue("Mail", "Port"), out Settings.Port);
            Settings.Username = PublicCode.GetIniValue("Mail", "UserName");
            Mail.MailSettings = Settings;
            return Mail;
        }

        private bool SaveMailSettings()
        {
            // Validation runs only in KingNotes mode. In the other mode only Mode is written and
            // the stored server keys stay as they were.
            if (rbKingNotes.Checked)
            {
                if (!CheckEmailValues())
                    return false;
            }

            string Mode = "0";
            if (this.rbKingNotes.Checked == true)
                Mode = "1";

            if (!UpdateValue("Mail", "Mode", Mode))
                return false;
            else
            {
                // The password is encrypted in both modes, but the result is written only in the
                // KingNotes branch.
                Crypto objCrypt = new Crypto(CRYPT_KEY, CRYPT_VAL);
                byte[] encryptedPass = objCrypt.EncryptData(this.txtPassword.Text);
                string saveString = "";
                foreach (byte code in encryptedPass)
                {
                    // Each byte is appended after a dash. For the bytes 12 and 200 this gives
                    // "-12-200".
                    saveString = String.Format("{0}-{1}", saveString, code.ToString());
                }
                // Drops the leading dash, so "-12-200" becomes "12-200", the form DecryptPassword
                // splits.
                saveString = saveString.Substring(1);

                string DisplayName = "";
                string Email = "";
                string UserName = "";
                string Password = "";
                string HostName = "";
                string Port = "";
                string SSL = "";

                if (rbKingNotes.Checked)
                {
                    DisplayName = txtDisplayName.Text;
                    Email = txtEmail.Text;
                    UserName = this.txtUserName.Text;
                    Password = saveString;
                    HostName = this.txtHostName.Text;
                    Port = this.txtPort.Text;

                    // The writes stop at the first failed key. Keys written before it keep their
                    // new values while later keys keep their old ones.
                    if (!UpdateValue("Mail", "DisplayName", DisplayName))
                        return false;
                    else if (!UpdateValue("Mail", "EmailAccount", Email))
                        return false;
                    else if (!UpdateValue("Mail", "UserName", UserName))
                        return false;
                    else if (!UpdateValue("Mail", "Password", Password))
                        return false;
                    else if (!UpdateValue("Mail", "HostName", HostName))
                        return false;
                    else if (!UpdateValue("Mail", "Port", Port))
                        return false;
                    else
                    {
                        SSL = "0";
                        if (this.chkSSL.Checked)
                            SSL = "1";

                        if (!UpdateValue("Mail", "SSL", SSL))
                            return false;
                    }

                }
                // The success text is set only after every write has succeeded.
                this.lblAlertMail.Text = OKMessage;
                return true;
            }            
        }

        /// <summary>
        /// Prüft, obs es leer ist
        /// </summary>
        private bool CheckValue(KryptonTextBox ToCheck, string TypeOfCheck)
        {
            // Any TypeOfCheck other than "Numeric" only tests for empty text.
            if (String.IsNullOrEmpty(ToCheck.Text))
            {
                errorProvider1.SetError(ToCheck, ErrorMessage);
                return false;
            }
            else
            {
                if (TypeOfCheck == "Numeric")
                {
                    try
                    {
                        // Only the exception matters here. Text that int.Parse rejects, values
                        // outside the int range, and "-2147483648" (where Math.Abs overflows) all
                        // fail. A value such as "-25" passes.
                        Math.Abs(int.Parse(ToCheck.Text));
                    }
                    catch
                    {
                        errorProvider1.SetError(ToCheck, ErrorMessage);
                        return false;
                    } 
                }
            }
            return true;
        }

        private bool CheckEmailValues()
        {
            // Old error icons are removed first. Because the chain stops at the first failing
            // field, at most one icon is shown after a check.
            errorProvider1.Clear();
            
            if (!CheckValue(this.txtDisplayName, "String"))
                return false;
            else if (!CheckEmail(this.txtEmail))
                return false;
            else if (!CheckValue(this.txtUserName, "String"))
                return false;
            else if (!CheckValue(this.txtPassword, "String"))
                return false;
            else if (!CheckValue(this.txtHostName, "String"))
                return false;
            else if (!CheckValue(this.txtPort, "Numeric"))
                return false;
            else
                return true;
        }

        private bool UpdateValue(string Section, string Key, string NewValue)
        {
            int retValue = 0;
            // The result of RefreshSettings becomes the return value, and false stops the caller's
            // write chain.
            if (PublicCode.RefreshSettings(Section, Key, NewValue))
                retValue = 1;
            return retValue == 1;
        }

        private void EnableMailSettings(bool Checked)
        {
            txtPassword.Enabled = Checked;
            txtUserName.Enabled = Checked;
            txtHostName.Enabled = Checked;
            txtPort.Enabled = Checked;

            lblPassword.Enabled = Checked;
            lblUserName.Enabled = Checked;
            lblHostName.Enabled = Checked;
            lblPort.Enabled = Checked;
            
            chkSSL.Enabled = Checked;

            btnTestConnection.Enabled = Checked;
        }

        /// <summary>
        /// Turns doubled single quotes back into one, so "a''b" becomes "a'b". Null or empty input
        /// returns "".
        /// </summary>
        private string CleanValueForQuery(string ValueToClean)
        {
            if (String.IsNullOrEmpty(ValueToClean))
                return "";
            else
                return ValueToClean.Replace("''", "'");
        }

        /// <summary>
        /// Used by every field-entry handler, so touching any field removes both the status text
        /// and all error icons.
        /// </summary>
        private void ClearStatusMessage(KryptonLabel Label)
        {
            Label.Text = "";
            errorProvider1.Clear();
        }

        private bool CheckEmail(KryptonTextBox ToCheck)
        {
            string emailValue = ToCheck.Text;
            if (String.IsNullOrEmpty(emailValue))
            {
                errorProvider1.SetError(ToCheck, WrongFormatMessage);
                return false;
            }
            else
            {
                string strRegex = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" +
                @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))" +
                @"([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";

                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(strRegex);

                if (!(re.IsMatch(emailValue)))
                {
                    errorProvider1.SetError(ToCheck, WrongFormatMessage);
                    return false;
                }
                return true;
            }
        }

        #endregion

        #region Test

        private void ShowTestInfo()
        {
            if (!CheckEmailValues())
                return;

            ActivatePanel(SetPanel.PreTest);
        }

        /// <summary>
        /// Exactly one of the three stacked panels is visible after each case. Save and Cancel are
        /// disabled while either test panel is shown.
        /// </summary>
        private void ActivatePanel(SetPanel PanelState)
        {
            switch (PanelState)
            {
                case (SetPanel.PreTest):
                    btnSave.Enabled = btnCancel.Enabled = false;
                    pnlPreTest.Visible = true;
                    pnlSettings.Visible = pnlTestProcess.Visible = false;
                    break;
                case (SetPanel.TestProcess):
                    btnSave.Enabled = btnCancel.Enabled = false;
                    pnlTestProcess.Visible = true;
                    pnlSettings.Visible = pnlPreTest.Visible = false;
                    break;
                case (SetPanel.Main):
                    btnSave.Enabled = btnCancel.Enabled = true;
                    pnlSettings.Visible = true;
                    pnlPreTest.Visible = pnlTestProcess.Visible = false;
                    // Returning to Main resets the log text and puts the progress bar back to
                    // marquee, so the next test starts clean.
                    txtProcess.Text = "";
                    prgProcess.Style = ProgressBarStyle.Marquee;
                    prgProcess.Value = 0;
                    break;
            }            
        }

        private void btnCancelTest_Click(object sender, EventArgs e)
        {
            ActivatePanel(SetPanel.Main);
        }

        private void btnDoTest_Click(object sender, EventArgs e)
        {
            // The panel is switched before the blocking test starts, so the progress view is what
            // stays on screen during the send.
            ActivatePanel(SetPanel.TestProcess);

            EmailDataCheck();
        }

        /// <summary>
        /// Shared between the UI thread and the pool thread. The pool thread sets the completion
        /// flag, and the UI loop in EmailDataCheck waits on it.
        /// </summary>
        private bool _MailSendComplete = false;
        private bool _MailSendSuccess = false;

        private void EmailDataCheck()
        {            
            this.btnTestComplete.Enabled = false;            
            MailInfo Mail = new MailInfo();
            Mail.DisplayName = this.txtDisplayName.Text;
            // The test mail is sent from the entered address to that same address.
            Mail.ToAddress = this.txtEmail.Text;
            Mail.FromAddress = this.txtEmail.Text;
            Mail.Subject = "KingNotes E-Mail-Test";
            Mail.Body = "Mit den gesetzten E-Mail Einstellungen konnte der Verbindungstest erfolgreich durchgeführt werden!";
            Mail.Inline = true;

            Settings Settings = new Settings();
            Settings.Password = this.txtPassword.Text;
            Settings.SSL = this.chkSSL.Checked;
            Settings.Server = this.txtHostName.Text;
            // The port text already passed the numeric check in ShowTestInfo, and the settings
            // panel is hidden from then on, so it cannot change before this point.
            Settings.Port = Convert.ToInt32(this.txtPort.Text);
            Settings.Username = this.txtUserName.Text;


            Mail.MailSettings = Settings;
            KingNotesEmailManager = new GenericMail(Mail);

            this.txtProcess.Text = "--> Verbindungstest wird gestartet...";
            Cursor.Current = Cursors.WaitCursor;
            WaitCallback callback = new WaitCallback(SendMailThread);
            ThreadPool.QueueUserWorkItem(callback, null);
            // Spins with Application.DoEvents until SendMailThread sets the completion flag, which
            // keeps the window painting while the send runs on the pool thread.
            while (!_MailSendComplete)
            {
                Application.DoEvents();
            }
            if (_MailSendSuccess)
            {
                this.txtProcess.Text = this.txtProcess.Text + Environment.NewLine +
                            "-----------------------------------" + Environment.NewLine +
                            "ERGEBNIS: ERFOLGREICH!!";
            }
            else
            {
                this.txtProcess.Text = this.txtProcess.Text + Environment.NewLine +
                            "-----------------------------------" + Environment.NewLine +
                            "ERGEBNIS: FEHLGESCHLAGEN!" +
                            Environment.NewLine + Environment.NewLine +
                            "Folgende Fehler sind aufgeterten:" +
                            Environment.NewLine + KingNotesEmailManager.GetResultString();                
            }
            // Reset so the next test run waits again instead of leaving the loop at once.
            _MailSendComplete = false;
            prgProcess.Style = ProgressBarStyle.Blocks;
            prgProcess.Value = 100;
            this.btnTestComplete.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Runs on a thread-pool thread. The success flag is assigned only when SendMail returns,
        /// and an exception is written to the error log with ModulName.
        /// </summary>
        public void SendMailThread(object ThreadData)
        {
            try {
                try
                {
                    _MailSendSuccess = KingNotesEmailManager.SendMail();
                }
                catch (Exception ex)
                {
                    PublicCode.WriteErrorLog(ex.Message, ModulName, "SendMailTrhead");
                }
            }
            finally
            {
                // Set in finally, so the waiting UI loop ends whether the send succeeds, fails or
                // throws.
                _MailSendComplete = true;
            }
        }
                

        private void btnTestComplete_Click(object sender, EventArgs e)
        {
            ActivatePanel(SetPanel.Main);
        }

        #endregion

        #region Help

        /// <summary>
        /// The three panel states that ActivatePanel switches between.
        /// </summary>
        private enum SetPanel : int { Main, PreTest, TestProcess }

        #endregion

        #region Infos

        /// <summary>
        /// Module name passed to PublicCode.WriteErrorLog.
        /// </summary>
        private string ModulName = "WelleNex.KingNotes.GUI.frmSetMail";

        #endregion

        #region Messages

        /// <summary>
        /// Shown by the error provider for empty fields or a port that is not a number.
        /// </summary>
        private string ErrorMessage = "Geben Sie bitte einen gültigen Wert ein.";

        private string OKMessage = "Die Änderungen wurden erfolgreich übernommen.";

        private string WrongFormatMessage = "Die angegebene Zeichenfolge besitzt nicht das für eine E-Mail-Adresse erforderliche Format.";

        #region Crypt
        /// <summary>
        /// Passed to Crypto for both encryption and decryption. Changing either value would make
        /// stored passwords undecodable.
        /// </summary>
        private static string CRYPT_KEY = "<crypt-key>";
        private static string CRYPT_VAL = "<crypt-iv>";
        #endregion

        #endregion

        /// <summary>
        /// KeyPreview is set on the form, so this sees keys before the focused control. Key char 27
        /// (Escape) closes the form without saving.
        /// </summary>
        private void frmSetMail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                this.Close();
            }
        }
        
    }
}
