/*
 * Lets the user edit the customer block text, insert bracketed customer variables at the caret,
 * and save the result into the Settings table of the database path given to the constructor. The
 * constructor fills the variable list and points a DataController's setting repository at that
 * path before any save can run. Saving first tries an UPDATE of the Variables/CustomerBlock row
 * and falls back to an INSERT when no row was matched. On success the form records the new text,
 * marks it changed for the caller and closes.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace WelleNex.KingNotes.GUI
{
    public partial class frmSetCustomerBlockVariable : KryptonForm
    {
        private string KingNotesDatabasePath;
        /// <summary>
        /// Set to true only after a successful save, so a caller reading TextBlockIsChanged after
        /// the dialog closes knows whether TextBlock holds the stored text.
        /// </summary>
        private bool _TextBlockIsChanged;
        private WelleNex.KingNotes.BusinessLayer.DataController DatController;
        private string _TextBlock;
        public string TextBlock
        {
            get { return this._TextBlock; }
            // The setter also copies the value into the text box, but the getter returns the last
            // assigned or saved value, not unsaved edits in the box.
            set
            {
                this._TextBlock = value;
                this.txtTextBlock.Text = this._TextBlock;
            }
        }
        public bool TextBlockIsChanged
        {
            get { return _TextBlockIsChanged; }
        }

        private string InfoText = "";
        private string OKMessage = "Die Änderungen wurden erfolgreich übernommen.";

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;

        public frmSetCustomerBlockVariable(string kingNotesDatabasePath)
        {
            InitializeComponent();
            SetPalette();
            KingNotesDatabasePath = kingNotesDatabasePath;
            // Must come after InitializeComponent, which creates the list box.
            FillCustomerVariablesList();
            DatController = new WelleNex.KingNotes.BusinessLayer.DataController();
            // Needs both the path and DatController assigned above, since it hands the path to the
            // controller and builds its setting repository.
            InitManager();
            _TextBlockIsChanged = false;
            lblInfo.Text = InfoText;
            lblAlertTemplate.Text = "";
        }

        private void SetPalette()
        {
            frmPalette FrmPalette = new GUI.frmPalette();
            kryptonManager = FrmPalette.GlobalManager;
        }
        private void frmSetCustomerBlockVariable_Load(object sender, EventArgs e)
        {
            AppLayoutManager.InitForm(this);
            AppLayoutManager.SetForm();
        }
        private void frmSetCustomerBlockVariable_FormClosed(object sender, FormClosedEventArgs e)
        {
            AppLayoutManager.SaveLayoutValues(false);
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveTextBlock())
                this.Close();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnInsertVariable_Click(object sender, EventArgs e)
        {
            InsertVariable();
        }
        private void lstCustomerVariables_DoubleClick(object sender, EventArgs e)
        {
            InsertVariable();
        }
        private void lstCustomerVariables_Click(object sender, EventArgs e)
        {
            lblAlertTemplate.Text = "";
        }
        private void txtTextBlock_Click(object sender, EventArgs e)
        {
            lblAlertTemplate.Text = "";
        }
        private void frmSetClientBlockVariable_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape; with KeyPreview on, the form sees it before any control and
            // closes without saving.
            if (e.KeyChar == (char)27)
                this.Close();
        }
        private void InsertVariable()
        {
            if (this.lstCustomerVariables.SelectedItem == null)
                return;
            string VariableText = this.lstCustomerVariables.SelectedItem.ToString();
            // Going through the clipboard lets Paste replace any selected text at the caret, and
            // it overwrites whatever the user had copied.
            Clipboard.SetText(VariableText);
            this.txtTextBlock.Paste();
            this.txtTextBlock.Focus();
        }
        /// <summary>
        /// The customer fields a customer block or a letter can name; the main window's "Kunden" menu lists them too.
        /// </summary>
        internal static readonly string[] CustomerVariables = { "[Nummer]", "[Anrede]", "[Titel]", "[Nachname]", "[Vorname]", "[Firma]", "[Kontaktperson]", "[Straße]", "[PLZ]", "[Ort]", "[Land]", "[Telefon]", "[Fax]", "[Telefon Privat]", "[Telefon Handy]", "[Email]", "[Homepage]", "[Gruppe]", "[UID]", "[Steuernummer]", "[LieferAdresse]" };

        private void FillCustomerVariablesList()
        {
            lstCustomerVariables.Items.AddRange(CustomerVariables);
        }
        private bool SaveTextBlock()
        {
            this.lblAlertTemplate.Text = "";
            // On success the confirmation stays in the alert label only until the form closes
            // right after.
            if (UpdateValue("Variables", "CustomerBlock", txtTextBlock.Text))
            {
                this.lblAlertTemplate.Text = OKMessage;
                _TextBlock = txtTextBlock.Text;
                _TextBlockIsChanged = true;
                return true;
            }
            else
            {
                // On failure the form stays open with its text intact, so the user can retry or
                // cancel.
                this.lblAlertTemplate.Text = "";
                return false;
            }
        }
        private void InitManager()
        {
            DatController.KingNotesDatabasePath = KingNotesDatabasePath;
            DatController.SetSettingRepository();
        }
        private bool UpdateValue(string Section, string Key, string NewValue)
        {
            string Query;
            string UpdateQuery = @"UPDATE Settings set [Val] = '{0}' WHERE [Section] = '{1}' AND [Key] = '{2}'";
            string InsertQuery = @"INSERT INTO Settings ([Section], [Key], [Val]) VALUES ('{0}', '{1}', '{2}')";
            // Only the value is escaped, because Section and Key come from fixed literals in
            // SaveTextBlock.
            Query = string.Format(UpdateQuery, CleanValueForQuery(NewValue), Section, Key);
            int ret = DatController.SettingMan.ExecuteQueryDirect(Query);
            // Zero affected rows means the setting does not exist yet, so it is inserted. If the
            // UPDATE touches two matching rows, ret is 2, no insert runs and the save reports
            // failure.
            if (ret == 0)
            {
                Query = string.Format(InsertQuery, Section, Key, CleanValueForQuery(NewValue));
                ret = DatController.SettingMan.ExecuteQueryDirect(Query);
            }
            return (ret == 1);
        }
        private string CleanValueForQuery(string ValueToClean)
        {
            // Null or empty input yields an empty string; otherwise quotes are doubled, so O'Neil
            // becomes O''Neil and stays inside one SQL string literal.
            bool HasValue = !string.IsNullOrEmpty(ValueToClean);
            return HasValue ? ValueToClean.Replace("'", "''") : "";
        }
    }
}
