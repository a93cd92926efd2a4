/*
 * Shows a modal form that gathers a letter's subject, category, description and recipient text for
 * the caller. The constructor builds the controls, stores both database paths and the recipient,
 * then InitForm sets the labels and loads autocomplete suggestions from the document list. The
 * recipient can be typed, or picked in a customer dialog whose customer data then replaces the
 * recipient text. Saving, by the button or by Enter in the subject or category box, copies the
 * boxes into the backing fields and closes with DialogResult OK. Cancel or Escape closes without
 * setting OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using WelleNex.KingNotes.BusinessLayer;

namespace WelleNex.KingNotes.GUI
{
    public class frmSaveDialogLetter : ComponentFactory.Krypton.Toolkit.KryptonForm  
    {
        /// <summary>
        /// Passed to the customer dialog in LoadCustomer.
        /// </summary>
        private string WelleNexDatabasePath;
        /// <summary>
        /// Handed to the DataController in InitDocumentManager before the document repository is
        /// created.
        /// </summary>
        private string KingNotesDatabasePath;
        /// <summary>
        /// Used as the module argument when errors are logged.
        /// </summary>
        private string ModuleName = "frmSaveDialogLetter";
        private System.ComponentModel.IContainer components = null;

        private Customer _WelleNexCustomer;
        public Customer WelleNexCustomer
        {
            get { return _WelleNexCustomer; }
            set { _WelleNexCustomer = value; }
        }
        private string _DocName;
        /// <summary>
        /// The setter also fills the text box, which exists once the constructor has run. The
        /// getter returns the field, so it shows user edits only after SaveAndClose has copied them
        /// back.
        /// </summary>
        public string DocName
        {
            get
            {
                return _DocName;
            }
            set
            {
                _DocName = value;
                txtDocName.Text = _DocName;
            }
        }
        private string _DocCategory;
        public string DocCategory
        {
            get
            {
                return _DocCategory;
            }
            set
            {
                _DocCategory = value;
                txtDocCategory.Text = _DocCategory;
            }
        }
        private string _DocDescription;
        public string DocDescription
        {
            get
            {
                return _DocDescription;
            }
            set
            {
                _DocDescription = value;
                txtDocDescription.Text = _DocDescription;
            }
        }

        private string _DefaultCustomerBlock;
        /// <summary>
        /// Not shown on this form. It is only passed on to the customer dialog in LoadCustomer.
        /// </summary>
        public string DefaultCustomerBlock
        {
            get
            {
                return _DefaultCustomerBlock;
            }
            set
            {
                _DefaultCustomerBlock = value;
            }
        }

        private string _Recepient;
        public string Recepient
        {
            get
            {
                return _Recepient;
            }
            set
            {
                _Recepient = value;
                txtCustomerName.Text = _Recepient;
            }
        }

        DataController DatController;

        /// <summary>
        /// The order matters: InitForm writes to controls, and through FillAutoCompleteSources it
        /// needs the notes path and DatController, so it must come after InitializeComponent and
        /// after those fields are set.
        /// </summary>
        public frmSaveDialogLetter(Customer welleNexCustomer, string welleNexDatabasePath, string kingNotesDatabasePath, string recepient)
        {
            InitializeComponent();
            SetPalette();
            _WelleNexCustomer = welleNexCustomer;
            WelleNexDatabasePath = welleNexDatabasePath;
            KingNotesDatabasePath = kingNotesDatabasePath;
            _Recepient = recepient;
            DatController = new DataController();
            InitForm();
        }

        ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;

        /// <summary>
        /// Only the palette's GlobalManager is kept. The frmPalette instance is not stored.
        /// </summary>
        private void SetPalette()
        {
            frmPalette f = new frmPalette();
            kryptonManager = f.GlobalManager;
        }
        private void frmSaveDialogLetter_Load(object sender, EventArgs e)
        {
            AppLayoutManager.InitForm(this);
            AppLayoutManager.SetForm();
        }
        private void frmSaveDialogLetter_FormClosed(object sender, FormClosedEventArgs e)
        {
            AppLayoutManager.SaveLayoutValues(false);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveAndClose();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnShowCustomers_Click(object sender, EventArgs e)
        {
            LoadCustomer();
        }
        /// <summary>
        /// KeyPreview is set to true in InitializeComponent, so Escape (27) reaches this handler
        /// even while a text box has focus.
        /// </summary>
        private void frmSaveDialogLetter_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27) this.Close();
        }
        /// <summary>
        /// Enter (13) saves. The multiline description box has no such handler, so Enter there does
        /// not save.
        /// </summary>
        private void txtDocName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) SaveAndClose();
        }
        private void txtDocCategory_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) SaveAndClose();
        }
        private void InitForm()
        {
            // If the recipient is null or empty, the box keeps its designer text. The subject
            // label replaces the designer's "Name:".
            if (!string.IsNullOrEmpty(_Recepient)) txtCustomerName.Text = _Recepient;
            lblDocName.Text = "Betreff:";
            lblText.Text = "Beschreiben Sie hier Ihren Brief.\nVergeben Sie einen Namen und eine kurze Beschreibung.";
            FillAutoCompleteSources();
        }
        /// <summary>
        /// All four boxes are copied as they are, so a blank box gives an empty string.
        /// </summary>
        private void SaveAndClose()
        {
            _DocName = txtDocName.Text;
            _DocDescription = txtDocDescription.Text;
            _DocCategory = txtDocCategory.Text;
            _Recepient = txtCustomerName.Text;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// If the chosen customer's KundenDaten is empty, the customer object is still replaced but
        /// the recipient text stays unchanged. The dialog is disposed whether or not OK was
        /// returned.
        /// </summary>
        private void LoadCustomer()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            frmCustomers fc = new frmCustomers(WelleNexDatabasePath, false, false);
            fc.DefaultCustomerBlock = DefaultCustomerBlock;
            System.Windows.Forms.DialogResult response = fc.ShowDialog();
            if (response == System.Windows.Forms.DialogResult.OK)
            {
                _WelleNexCustomer = fc.WelleNexCustomer;
                string custData = _WelleNexCustomer.KundenDaten;
                if (!string.IsNullOrEmpty(custData)) txtCustomerName.Text = custData;
            }
            fc.Dispose();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// One list fetched with "Subject" supplies both sources: its Subject column feeds the name
        /// box and its Category column feeds the category box. With a null or empty table, both
        /// sources keep their designer defaults. Any exception is logged and the form still opens.
        /// </summary>
        private void FillAutoCompleteSources()
        {
            try
            {
                InitDocumentManager();
                System.Data.DataTable dtDocs = DatController.DocumentMan.GetDocumentList("Subject");
                if (dtDocs != null && dtDocs.Rows.Count > 0)
                {
                    txtDocName.AutoCompleteCustomSource = AddACItem("Subject", dtDocs);
                    txtDocCategory.AutoCompleteCustomSource = AddACItem("Category", dtDocs);
                }
            }
            catch (Exception ex)
            {
                PublicCode.WriteErrorLog(ex.Message, ModuleName, "FillAutoCompleteSources");
            }
        }

        /// <summary>
        /// Adds one entry per row in row order and keeps duplicates. A DBNull cell becomes an empty
        /// string through ToString. On an exception it logs and returns null, and the caller
        /// assigns that null as the source.
        /// </summary>
        private AutoCompleteStringCollection AddACItem(string UsedColumn, System.Data.DataTable SourceTable)
        {
            try
            {
                AutoCompleteStringCollection autocomplete = new AutoCompleteStringCollection();
                for (int i = 0; i < SourceTable.Rows.Count; i++)
                {
                    autocomplete.Add(SourceTable.Rows[i][UsedColumn].ToString());
                }
                return autocomplete;
            }
            catch (Exception ex)
            {
                PublicCode.WriteErrorLog(ex.Message, ModuleName, "AddACItem");
                return null;
            }
        }

        /// <summary>
        /// Runs the setup only while DocumentMan is null, so the path is assigned before
        /// SetDocumentRepository and later calls reuse the repository.
        /// </summary>
        private void InitDocumentManager()
        {
            if (DatController.DocumentMan == null)
            {
                DatController.KingNotesDatabasePath = KingNotesDatabasePath;
                DatController.SetDocumentRepository();
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ControlBox is false, so the Cancel button and Escape are the only close routes on the
        /// form. The name and category boxes use Append autocomplete with a custom source that
        /// FillAutoCompleteSources fills.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaveDialogLetter));
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.picHeader = new System.Windows.Forms.PictureBox();
            this.btnShowCustomers = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lblCustomerName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtCustomerName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblText = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtDocDescription = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtDocCategory = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lblDocName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtDocName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel.Controls.Add(this.picHeader);
            this.kryptonPanel.Controls.Add(this.btnShowCustomers);
            this.kryptonPanel.Controls.Add(this.lblCustomerName);
            this.kryptonPanel.Controls.Add(this.txtCustomerName);
            this.kryptonPanel.Controls.Add(this.lblText);
            this.kryptonPanel.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel.Controls.Add(this.txtDocDescription);
            this.kryptonPanel.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel.Controls.Add(this.txtDocCategory);
            this.kryptonPanel.Controls.Add(this.btnSave);
            this.kryptonPanel.Controls.Add(this.btnCancel);
            this.kryptonPanel.Controls.Add(this.lblDocName);
            this.kryptonPanel.Controls.Add(this.txtDocName);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(631, 440);
            this.kryptonPanel.StateNormal.Image = ((System.Drawing.Image)(resources.GetObject("kryptonPanel.StateNormal.Image")));
            this.kryptonPanel.StateNormal.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.kryptonPanel.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(70, 12);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(179, 33);
            this.kryptonLabel1.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel1.TabIndex = 113;
            this.kryptonLabel1.Text = "Brief speichern";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Brief speichern";
            // 
            // picHeader
            // 
            this.picHeader.BackColor = System.Drawing.Color.Transparent;
            this.picHeader.Image = ((System.Drawing.Image)(resources.GetObject("picHeader.Image")));
            this.picHeader.Location = new System.Drawing.Point(12, 7);
            this.picHeader.Name = "picHeader";
            this.picHeader.Size = new System.Drawing.Size(52, 46);
            this.picHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHeader.TabIndex = 112;
            this.picHeader.TabStop = false;
            // 
            // btnShowCustomers
            // 
            this.btnShowCustomers.Location = new System.Drawing.Point(28, 145);
            this.btnShowCustomers.Name = "btnShowCustomers";
            this.btnShowCustomers.Size = new System.Drawing.Size(95, 24);
            this.btnShowCustomers.TabIndex = 7;
            this.btnShowCustomers.Text = "Kunden";
            this.btnShowCustomers.Values.ExtraText = "";
            this.btnShowCustomers.Values.Image = null;
            this.btnShowCustomers.Values.ImageStates.ImageCheckedNormal = null;
            this.btnShowCustomers.Values.ImageStates.ImageCheckedPressed = null;
            this.btnShowCustomers.Values.ImageStates.ImageCheckedTracking = null;
            this.btnShowCustomers.Values.Text = "Kunden";
            this.btnShowCustomers.Click += new System.EventHandler(this.btnShowCustomers_Click);
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.Location = new System.Drawing.Point(26, 120);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(67, 19);
            this.lblCustomerName.TabIndex = 77;
            this.lblCustomerName.Text = "Empfänger:";
            this.lblCustomerName.Values.ExtraText = "";
            this.lblCustomerName.Values.Image = null;
            this.lblCustomerName.Values.Text = "Empfänger:";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(129, 120);
            this.txtCustomerName.Multiline = true;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCustomerName.Size = new System.Drawing.Size(477, 52);
            this.txtCustomerName.TabIndex = 1;
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(28, 68);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(14, 16);
            this.lblText.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblText.TabIndex = 75;
            this.lblText.Text = "-";
            this.lblText.Values.ExtraText = "";
            this.lblText.Values.Image = null;
            this.lblText.Values.Text = "-";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(27, 273);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(80, 19);
            this.kryptonLabel3.TabIndex = 7;
            this.kryptonLabel3.Text = "Beschreibung:";
            this.kryptonLabel3.Values.ExtraText = "";
            this.kryptonLabel3.Values.Image = null;
            this.kryptonLabel3.Values.Text = "Beschreibung:";
            // 
            // txtDocDescription
            // 
            this.txtDocDescription.Location = new System.Drawing.Point(126, 273);
            this.txtDocDescription.Multiline = true;
            this.txtDocDescription.Name = "txtDocDescription";
            this.txtDocDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDocDescription.Size = new System.Drawing.Size(480, 90);
            this.txtDocDescription.TabIndex = 4;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(27, 232);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(50, 19);
            this.kryptonLabel2.TabIndex = 5;
            this.kryptonLabel2.Text = "Gruppe:";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "Gruppe:";
            // 
            // txtDocCategory
            // 
            this.txtDocCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.txtDocCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtDocCategory.Location = new System.Drawing.Point(126, 232);
            this.txtDocCategory.Name = "txtDocCategory";
            this.txtDocCategory.Size = new System.Drawing.Size(480, 22);
            this.txtDocCategory.TabIndex = 3;
            this.txtDocCategory.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDocCategory_KeyPress);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(495, 388);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(111, 40);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Speichern";
            this.btnSave.Values.ExtraText = "";
            this.btnSave.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Values.Image")));
            this.btnSave.Values.ImageStates.ImageCheckedNormal = null;
            this.btnSave.Values.ImageStates.ImageCheckedPressed = null;
            this.btnSave.Values.ImageStates.ImageCheckedTracking = null;
            this.btnSave.Values.Text = "Speichern";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(345, 388);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(111, 40);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.Values.ExtraText = "";
            this.btnCancel.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Values.Image")));
            this.btnCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCancel.Values.Text = "Abbrechen";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblDocName
            // 
            this.lblDocName.Location = new System.Drawing.Point(27, 191);
            this.lblDocName.Name = "lblDocName";
            this.lblDocName.Size = new System.Drawing.Size(43, 19);
            this.lblDocName.TabIndex = 1;
            this.lblDocName.Text = "Name:";
            this.lblDocName.Values.ExtraText = "";
            this.lblDocName.Values.Image = null;
            this.lblDocName.Values.Text = "Name:";
            // 
            // txtDocName
            // 
            this.txtDocName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.txtDocName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtDocName.Location = new System.Drawing.Point(126, 191);
            this.txtDocName.Name = "txtDocName";
            this.txtDocName.Size = new System.Drawing.Size(480, 22);
            this.txtDocName.TabIndex = 2;
            this.txtDocName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDocName_KeyPress);
            // 
            // frmSaveDialogLetter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(631, 440);
            this.ControlBox = false;
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmSaveDialogLetter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KingNotes";
            this.Load += new System.EventHandler(this.frmSaveDialogLetter_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSaveDialogLetter_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSaveDialogLetter_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Of these controls, the properties and SaveAndClose read and write only txtDocName,
        /// txtDocCategory, txtDocDescription and txtCustomerName.
        /// </summary>
        private KryptonPanel kryptonPanel;
        private KryptonLabel kryptonLabel3;
        private KryptonTextBox txtDocDescription;
        private KryptonLabel kryptonLabel2;
        private KryptonTextBox txtDocCategory;
        private KryptonButton btnSave;
        private KryptonButton btnCancel;
        private KryptonLabel lblDocName;
        private KryptonTextBox txtDocName;
        private KryptonLabel lblText;
        private KryptonLabel lblCustomerName;
        private KryptonTextBox txtCustomerName;
        private KryptonButton btnShowCustomers;
        private KryptonLabel kryptonLabel1;
        private PictureBox picHeader;

    }
}
