/*
 * Main window of the letter program. Ribbon commands go either to DocController.DocWriter, the
 * editor placed in pnlLetter, or to DatController's managers for settings, templates, letters,
 * signatures and clients. Load resolves the data folders and the client, reads settings, fills the
 * ribbon lists and opens a new letter. SetDocument keeps CurrentDocType, CurrentFileName and
 * CurrentDocID in step, and Save uses them to choose between overwriting the file and Save As.
 * Saving as a letter, template or text block writes the database record first, because its new ID
 * names the RTF file. CurrentCustomer and PreviewCustomers feed the variable preview, the serial
 * letter and the mails, and each dialog is followed by AppLayoutManager.InitForm(this).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using ComponentFactory.Krypton.Toolkit;
using SplashScreenProjekt;
using WelleNex.KingNotes.BusinessLayer;
using WelleNex.KingNotes.PresentationLayer;
using PublicCode = WelleNex.KingNotes.BusinessLayer.PublicCode;

namespace WelleNex.KingNotes.GUI
{
    public partial class MainForm : C1.Win.C1Ribbon.C1RibbonForm
    {
        #region controls

        /// <summary>
        /// Holds designer components; Dispose releases it when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private C1.Win.C1Ribbon.C1Ribbon ribMainRibbon;
        private C1.Win.C1Ribbon.RibbonApplicationMenu ribRibbonAppMenu;
        private C1.Win.C1Ribbon.RibbonButton rabNewLetter;
        private C1.Win.C1Ribbon.RibbonMenu rabOpenMenu;
        private C1.Win.C1Ribbon.RibbonButton rabOpenLetter;
        private C1.Win.C1Ribbon.RibbonButton rabOpenTemplate;
        private C1.Win.C1Ribbon.RibbonButton rabOpenTextblock;
        private C1.Win.C1Ribbon.RibbonButton rabSave;
        private C1.Win.C1Ribbon.RibbonMenu rabSaveAsMenu;
        private C1.Win.C1Ribbon.RibbonButton rabSaveAsLetter;
        private C1.Win.C1Ribbon.RibbonButton rabSaveAsTemplate;
        private C1.Win.C1Ribbon.RibbonButton rabPrint;
        private C1.Win.C1Ribbon.RibbonButton rabBackup;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator7;
        private C1.Win.C1Ribbon.RibbonButton rabHelp;
        private C1.Win.C1Ribbon.RibbonButton rabLiveSupport;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator2;
        private C1.Win.C1Ribbon.RibbonButton rabExit;
        private C1.Win.C1Ribbon.RibbonListItem ribbonListItem1;
        private C1.Win.C1Ribbon.RibbonConfigToolBar ribRibbonConfigToolBar;
        private C1.Win.C1Ribbon.RibbonQat ribRibbonQat;
        private C1.Win.C1Ribbon.RibbonButton btnActionUndo;
        private C1.Win.C1Ribbon.RibbonButton btnActionRedo;
        private C1.Win.C1Ribbon.RibbonButton btnLoadCustomer;
        private C1.Win.C1Ribbon.RibbonButton btnPrint;
        private C1.Win.C1Ribbon.RibbonButton btnSave;
        private C1.Win.C1Ribbon.RibbonButton btnOpenLetter;
        private C1.Win.C1Ribbon.RibbonButton btnEmailSendPDF;
        private C1.Win.C1Ribbon.RibbonButton btnExportPDF;
        private C1.Win.C1Ribbon.RibbonButton btnHelp;
        private C1.Win.C1Ribbon.RibbonTab tabDocuments;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup4;
        private C1.Win.C1Ribbon.RibbonButton btnOpenTemplate;
        private C1.Win.C1Ribbon.RibbonButton btnOpenTextBlock;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup3;
        private C1.Win.C1Ribbon.RibbonButton btnNewLetter;
        private C1.Win.C1Ribbon.RibbonButton btnNewTemplate;
        private C1.Win.C1Ribbon.RibbonButton btnNewTextBlock;
        private C1.Win.C1Ribbon.RibbonTab tabEdit;
        private C1.Win.C1Ribbon.RibbonGroup grpTextOptions;
        private C1.Win.C1Ribbon.RibbonButton btnTextPaste;
        private C1.Win.C1Ribbon.RibbonButton btnTextCut;
        private C1.Win.C1Ribbon.RibbonButton btnTextCopy;
        private C1.Win.C1Ribbon.RibbonSeparator sepMisc6;
        private C1.Win.C1Ribbon.RibbonButton btnTextFind;
        private C1.Win.C1Ribbon.RibbonButton btnTextReplace;
        private C1.Win.C1Ribbon.RibbonToggleButton btnTextSelectAll;
        private C1.Win.C1Ribbon.RibbonGroup grpTextFormat;
        private C1.Win.C1Ribbon.RibbonToolBar tbarTextFormat;
        private C1.Win.C1Ribbon.RibbonComboBox cboTextFormatFontName;
        private C1.Win.C1Ribbon.RibbonComboBox cboTextFormatFontSize;
        private C1.Win.C1Ribbon.RibbonToolBar tbarTextFormat2;
        private C1.Win.C1Ribbon.RibbonToggleButton btnTextFormatBold;
        private C1.Win.C1Ribbon.RibbonToggleButton btnTextFormatItalic;
        private C1.Win.C1Ribbon.RibbonToggleButton btnTextFormatUnderline;
        private C1.Win.C1Ribbon.RibbonToggleButton btnTextFormatStrikeout;
        private C1.Win.C1Ribbon.RibbonSeparator sepMisc7;
        private C1.Win.C1Ribbon.RibbonColorPicker cpkTextFormatForeColor;
        private C1.Win.C1Ribbon.RibbonColorPicker cpkTextFormatBackColor;
        private C1.Win.C1Ribbon.RibbonGroup grpParagraph;
        private C1.Win.C1Ribbon.RibbonToolBar tbarParagraph;
        private C1.Win.C1Ribbon.RibbonButton btnTextDecreaseIndent;
        private C1.Win.C1Ribbon.RibbonButton btnTextIncreaseIndent;
        private C1.Win.C1Ribbon.RibbonToggleButton btnPageParagraphSymbol;
        private C1.Win.C1Ribbon.RibbonToggleButton btnInsertBullets;
        private C1.Win.C1Ribbon.RibbonToolBar tbarParagraph2;
        private C1.Win.C1Ribbon.RibbonToggleGroup tggParagraph2;
        private C1.Win.C1Ribbon.RibbonToggleButton btnTextAlignLeft;
        private C1.Win.C1Ribbon.RibbonToggleButton btnTextAlignCenter;
        private C1.Win.C1Ribbon.RibbonToggleButton btnTextAlignRight;
        private C1.Win.C1Ribbon.RibbonToggleButton btnInsertNumbering;
        private C1.Win.C1Ribbon.RibbonGroup grpPage;
        private C1.Win.C1Ribbon.RibbonButton btnPageBreak;
        private C1.Win.C1Ribbon.RibbonColorPicker cpkPageBackColor;
        private C1.Win.C1Ribbon.RibbonButton btnPageSetup;
        private C1.Win.C1Ribbon.RibbonSeparator sepMisc8;
        private C1.Win.C1Ribbon.RibbonLabel lblMisc1;
        private C1.Win.C1Ribbon.RibbonComboBox cboPageZoom;
        private C1.Win.C1Ribbon.RibbonGroup grpAction;
        private C1.Win.C1Ribbon.RibbonGroup grpTest;
        private C1.Win.C1Ribbon.RibbonButton ribbonButton1;
        private C1.Win.C1Ribbon.RibbonCheckBox ribbonCheckBox1;
        private C1.Win.C1Ribbon.RibbonTab tabInsert;
        private C1.Win.C1Ribbon.RibbonGroup grpInsertCustomer;
        private C1.Win.C1Ribbon.RibbonButton btnLoadDistributor;
        private C1.Win.C1Ribbon.RibbonButton btnInsertPicture;
        private C1.Win.C1Ribbon.RibbonButton btnInsertTextBlock;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup1;
        private C1.Win.C1Ribbon.RibbonButton btnAddTextFrame;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator31;
        private C1.Win.C1Ribbon.RibbonMenu btnMenuTable;
        private C1.Win.C1Ribbon.RibbonMenu btnMenuTableInsert;
        private C1.Win.C1Ribbon.RibbonButton btnMenuTableInsertTable;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator4;
        private C1.Win.C1Ribbon.RibbonButton btnMenuTableInsertColToLeft;
        private C1.Win.C1Ribbon.RibbonButton btnMenuTableInsertColToRight;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator1;
        private C1.Win.C1Ribbon.RibbonButton btnMenuTableInsertRowAbove;
        private C1.Win.C1Ribbon.RibbonButton btnMenuTableInsertRowBelow;
        private C1.Win.C1Ribbon.RibbonMenu btnMenuTableDelete;
        private C1.Win.C1Ribbon.RibbonButton btnMenuTableDeleteTable;
        private C1.Win.C1Ribbon.RibbonButton btnMenuTableDeleteColumn;
        private C1.Win.C1Ribbon.RibbonButton btnMenuTableDeleteRow;
        private C1.Win.C1Ribbon.RibbonButton btnMenuTableProperty;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator3;
        private C1.Win.C1Ribbon.RibbonButton btnSwitchHeaderFooter;
        private C1.Win.C1Ribbon.RibbonButton btnPageNum;
        private C1.Win.C1Ribbon.RibbonGroup grpInsertVariables;
        private C1.Win.C1Ribbon.RibbonMenu cboVariables2;
        private C1.Win.C1Ribbon.RibbonMenu rbmProgramVariables;
        private C1.Win.C1Ribbon.RibbonToggleButton btnFillAllCustomerVariables;
        private C1.Win.C1Ribbon.RibbonTab tabOutput;
        private C1.Win.C1Ribbon.RibbonGroup grpOutput;
        private C1.Win.C1Ribbon.RibbonMenu btnOutputEmailSend;
        private C1.Win.C1Ribbon.RibbonLabel ribbonLabel;
        private C1.Win.C1Ribbon.RibbonButton btnEmailSendHTML;
        private C1.Win.C1Ribbon.RibbonMenu btnOutputExport;
        private C1.Win.C1Ribbon.RibbonLabel ribbonLabel1;
        private C1.Win.C1Ribbon.RibbonButton btnExportHTML;
        private C1.Win.C1Ribbon.RibbonButton btnExportText;
        private C1.Win.C1Ribbon.RibbonButton btnExportWord;
        private C1.Win.C1Ribbon.RibbonToggleGroup tgrpMisc1;
        private C1.Win.C1Ribbon.RibbonGroup grpSaving;
        private C1.Win.C1Ribbon.RibbonSeparator sepMisc1;
        private C1.Win.C1Ribbon.RibbonMenu btnSaveAs;
        private C1.Win.C1Ribbon.RibbonButton btnSaveAsDocument;
        private C1.Win.C1Ribbon.RibbonButton btnSaveAsTemplate;
        private C1.Win.C1Ribbon.RibbonButton btnSaveAsTextBlock;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup2;
        private C1.Win.C1Ribbon.RibbonButton rbtSerienbrief;
        private C1.Win.C1Ribbon.RibbonMenu rbbMassEmail;
        private C1.Win.C1Ribbon.RibbonLabel ribbonLabel2;
        private C1.Win.C1Ribbon.RibbonButton rbbMEAttach;
        private C1.Win.C1Ribbon.RibbonButton rbbMEInline;
        private C1.Win.C1Ribbon.RibbonTab tabSettings;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup5;
        private C1.Win.C1Ribbon.RibbonButton btnSignature;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator21;
        private C1.Win.C1Ribbon.RibbonButton btnSettings;
        private C1.Win.C1Ribbon.RibbonGroup grpSettings;
        private C1.Win.C1Ribbon.RibbonButton btnSetDefaultTemplate;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator5;
        private C1.Win.C1Ribbon.RibbonButton btnSetNetwork;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator6;
        private C1.Win.C1Ribbon.RibbonButton btnSetClientBlock;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator8;
        private C1.Win.C1Ribbon.RibbonButton btnManageClients;
        private C1.Win.C1Ribbon.RibbonGroup grpUpdate;
        private C1.Win.C1Ribbon.RibbonButton btnBackup;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator9;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator10;
        /// <summary>
        /// Host for the editor: the constructor hands it to DocController as MainControl.
        /// </summary>
        private System.Windows.Forms.Panel pnlLetter;
        private C1.Win.C1Ribbon.C1StatusBar stbMain;
        /// <summary>
        /// Shows the open document's status text; SendLetter also uses it as the mail subject, so
        /// it reads like "Brief: &lt;subject&gt;" for a loaded or saved letter.
        /// </summary>
        private C1.Win.C1Ribbon.RibbonLabel rlblStatusInfo;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Bound to PreviewCustomers while the variable preview is on; each position change refills
        /// the letter's variables with that customer's values.
        /// </summary>
        private C1.Win.C1Input.C1DbNavigator CustomerNavigator;

        #endregion

        #region fields

        /// <summary>
        /// Module name that every error-log entry of this form carries.
        /// </summary>
        private string ModulName = "WelleNex.KingNotes.GUI.MainForm";
        private DocumentController DocController = new DocumentController();
        /// <summary>
        /// Built by InitDataController during Load and rebuilt after a network change. No
        /// repository exists before Load, so nothing may use it earlier.
        /// </summary>
        private DataController DatController;
        /// <summary>
        /// The "Daten" folder with briefdaten.mdb, Briefe, Vorlagen and Textbausteine.
        /// </summary>
        private string KingNotesDatabasePath = "";
        /// <summary>
        /// The folder with the invoicing database; a client (Mandant) brings its own.
        /// </summary>
        private string WelleNexDatabasePath = "";
        /// <summary>
        /// 0 means no client is chosen. Only then does InitDataController read the general
        /// invoicing path; a chosen client keeps its own path.
        /// </summary>
        private int ClientID = 0;
        /// <summary>
        /// Read from the Settings table at start; handed to every customer dialog and replaced in
        /// memory after the customer-block dialog reports a change.
        /// </summary>
        private string DefaultCustomerBlock = "";
        /// <summary>
        /// Customer is a value type, since GetVariablesString takes it as Customer? and reads
        /// .Value. Assigning it or adding it to a list stores a copy.
        /// </summary>
        private Customer CurrentCustomer = new Customer();
        /// <summary>
        /// The customers the data preview steps through with the navigator.
        /// </summary>
        private List<Customer> PreviewCustomers = new List<Customer>();
        /// <summary>
        /// Decides on Save whether a letter record is updated or only the template file is written.
        /// </summary>
        private TemplateType CurrentDocType = TemplateType.Letter;
        /// <summary>
        /// Full path of the open document's file and the ID of its record; both empty until it is saved.
        /// </summary>
        private string CurrentFileName = "";
        /// <summary>
        /// ID of the Documents or Templates record; btnSave looks the letter up by it.
        /// </summary>
        private string CurrentDocID = "";
        /// <summary>
        /// Two positional parameters, section then key; GetSetting passes them in that order.
        /// </summary>
        private const string PreGetSettingsQuery = "SELECT [Val] FROM Settings WHERE [Section] = ? AND [Key] = ?";
        /// <summary>
        /// Separates single entries inside each half of the string that GetVariablesString builds.
        /// </summary>
        private const char VariableItemSeparator = '\u0006';
        /// <summary>
        /// Separates the half with the contents from the half with the variable names.
        /// </summary>
        private const char VariableGroupSeparator = '\u0005';

        #endregion

        #region constructor

        public MainForm()
        {
            // Must run first, since pnlLetter and the ribbon controls exist only afterwards.
            InitializeComponent();
            // The editor is placed once; its events and spell checking are wired for the first control only.
            DocController.MainControl = pnlLetter;
            // Keeps the ribbon's format toggles in step with each selection change in the editor.
            DocController.DocWriter.TxtSelect += new TxtSelEventHandler(DocWriter_TxtSelect);
        }

        protected override void Dispose(bool disposing)
        {
            // Only on an explicit dispose; the container owns the designer components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region start

        /// <summary>
        /// The order matters: the data controller must exist before the client check queries it,
        /// and the settings and ribbon lists must be ready before the first document opens. An
        /// exception skips the remaining steps, is only logged, and the splash still closes.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            SplashScreen.Show(this.Size, this.Location, "KingNotes wird gestartet...");
            try
            {
                // The layout is applied before the data is touched, so the form already has its
                // saved size when the client dialog may open.
                AppLayoutManager.InitForm(this);
                AppLayoutManager.SetForm();
                InitDataController();
                CheckClient();
                GetSettings();
                FillRibbonLists();
                // Start with an empty letter, or the default template when the settings say so.
                NewDocument(TemplateType.Letter);
            }
            catch (Exception ex)
            {
                PublicCode.WriteErrorLog(ex.Message, ModulName, "MainForm_Load");
            }
            // Outside the try block, so the splash closes even when a start step throws.
            SplashScreen.CloseFormAndFade(this);
        }

        /// <summary>
        /// The data folder is the KingNotes network folder when one is set, else the program folder, plus "Daten".
        /// The paths are set before the Set…Repository calls, which read them.
        /// </summary>
        private void InitDataController()
        {
            // Empty when no network folder is configured; then the program folder is used.
            string NetworkPath = PublicCode.GetKingNotesNetworkPath();
            string BasePath = String.IsNullOrEmpty(NetworkPath) ? Application.StartupPath : NetworkPath;
            // With a program folder of D:\KingNotes and no network path, the result is
            // D:\KingNotes plus "\" plus the database folder constant.
            KingNotesDatabasePath = BasePath + @"\" + PublicConst.KINGNOTES_DATABASE_FOLDER;
            // Re-running after a network change keeps the chosen client's path, because ClientID
            // is then non-zero.
            if (ClientID == 0) WelleNexDatabasePath = PublicCode.GetWelleNexDatabasePath();
            // A new controller each time, so repositories of an earlier folder are not reused.
            DatController = new DataController();
            DatController.KingNotesDatabasePath = KingNotesDatabasePath;
            DatController.WelleNexDatabasePath = WelleNexDatabasePath;
            DatController.SetSettingRepository();
            DatController.SetTemplateRepository();
            DatController.SetDocumentRepository();
            DatController.SetSignatureRepository();
            DatController.SetClientRepository();
            // The document manager needs the client, as letters belong to one.
            DatController.DocumentMan.ClientID = ClientID;
        }

        /// <summary>
        /// Without clients (no client tables yet) every letter belongs to no client. With them exactly one enabled
        /// default client is used; otherwise the client has to be picked in frmSetClient.
        /// </summary>
        private void CheckClient()
        {
            // The count is 0 as well when the Clients table does not exist yet.
            if ((int)DatController.ClientMan.GetSingleData("SELECT COUNT(ID) AS Tot FROM Clients WHERE Enabled = True", 2) == 0) return;
            // Exactly one enabled default: it is taken without asking. Zero or several defaults
            // fall through to the picker.
            if ((int)DatController.ClientMan.GetSingleData("SELECT COUNT(IsDefault) AS Tot FROM Clients WHERE Enabled = True AND IsDefault = True", 2) == 1)
            {
                // Every listed row marked IsDefault goes through SetClient; the count above says
                // only one enabled row carries the flag.
                foreach (DataRow Row in DatController.ClientMan.GetClientList("ClientName").Rows)
                    if (Convert.ToBoolean(Row["IsDefault"])) SetClient(Convert.ToInt32(Row["ID"]), Row["DataPath"].ToString());
                return;
            }
            // The second argument differs from btnManageClients, which passes false for the same
            // dialog.
            frmSetClient frm = new frmSetClient(KingNotesDatabasePath, true);
            frm.ShowDialog();
            // A cancelled or empty choice gives an empty path, which SetClient ignores, so the
            // form stays without a client.
            SetClient(frm.SelectedClientID, frm.SelectedClientPath);
            // The dialog may have changed the layout manager's form, so this form is registered
            // again.
            AppLayoutManager.InitForm(this);
        }

        private void SetClient(int clientID, string clientPath)
        {
            // Without a path nothing changes, not even the ID, so ID and path never disagree.
            if (String.IsNullOrEmpty(clientPath)) return;
            ClientID = clientID;
            WelleNexDatabasePath = clientPath;
            // The controller and its document manager get the new client without being rebuilt.
            DatController.WelleNexDatabasePath = clientPath;
            DatController.DocumentMan.ClientID = clientID;
        }

        private void GetSettings()
        {
            DefaultCustomerBlock = GetSetting("Variables", "CustomerBlock");
        }

        private string GetSetting(string Section, string Key)
        {
            // No row for the section and key gives null, returned as ""; callers compare with ""
            // or "1".
            object Value = DatController.SettingMan.GetSingleValue(PreGetSettingsQuery, Section, Key);
            return Value == null ? "" : Value.ToString();
        }

        /// <summary>
        /// Fills what the designer leaves empty: font names, sizes, zoom steps and the variable menus.
        /// </summary>
        private void FillRibbonLists()
        {
            // Every installed font family becomes an entry, so the list depends on the machine.
            foreach (FontFamily Family in FontFamily.Families)
                cboTextFormatFontName.Items.Add(new RibbonButton(Family.Name));
            // Typed values outside this list are still accepted by
            // cboTextFormatFontSize_ChangeCommited.
            foreach (int Size in new int[] { 8, 9, 10, 11, 12, 14, 16, 18, 20, 24, 28, 36, 48, 72 })
                cboTextFormatFontSize.Items.Add(new RibbonButton(Size.ToString()));
            // Written as "75%", the format the zoom handler parses back.
            foreach (int Zoom in new int[] { 50, 75, 100, 125, 150, 200 })
                cboPageZoom.Items.Add(new RibbonButton(Zoom.ToString() + "%"));
            cboTextFormatFontName.Text = PublicConst.FONT_NAME_DEFAULT;
            cboTextFormatFontSize.Text = PublicConst.FONT_SIZE_DEFAULT.ToString();
            // One button per customer variable, in the same order GetVariablesString uses.
            foreach (string Variable in frmSetCustomerBlockVariable.CustomerVariables)
                cboVariables2.Items.Add(NewVariableButton(Variable));
            // "[Datum]" sits in its own menu, yet GetVariablesString also appends it after the
            // customer variables.
            rbmProgramVariables.Items.Add(NewVariableButton("[Datum]"));
        }

        /// <summary>
        /// Each variable button shares VariableButton_Click, which inserts the button's own text.
        /// </summary>
        private RibbonButton NewVariableButton(string Variable)
        {
            RibbonButton Button = new RibbonButton(Variable);
            Button.Click += new EventHandler(VariableButton_Click);
            return Button;
        }

        #endregion

        #region application menu

        private void rabBackup_Click(object sender, EventArgs e)
        {
            // Same path as the Settings tab's backup, including the exit after "Beenden".
            btnBackup_Click(sender, e);
        }

        private void rabHelp_Click(object sender, EventArgs e)
        {
            // The manual is a file next to the program and opens in whatever the system associates
            // with it.
            StartProgramFile(PublicConst.KINGNOTES_MANUAL_FILE);
        }

        private void rabLiveSupport_Click(object sender, EventArgs e)
        {
            StartProgramFile(PublicConst.KINGNOTES_REMOTE_SUPPORT_FILE);
        }

        private void rbbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Starts a file that the installation puts into the program folder.
        /// </summary>
        private void StartProgramFile(string FileName)
        {
            // Relative to the program folder, not the data folder, so a network setup still starts
            // the local copy.
            string PathFileName = Path.Combine(Application.StartupPath, FileName);
            try
            {
                System.Diagnostics.Process.Start(PathFileName);
            }
            catch (Exception ex)
            {
                // A missing file or missing association only gives a log entry and a warning.
                PublicCode.WriteErrorLog(ex.Message, ModulName, "StartProgramFile");
                MessageBox.Show("Achtung, die Datei '" + PathFileName + "' konnte nicht gestartet werden.", "KingNotes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region tab Dokumente

        private void btnOpenLetter_Click(object sender, EventArgs e)
        {
            frmLetterManager frm = new frmLetterManager(KingNotesDatabasePath, WelleNexDatabasePath, ClientID);
            // The short-circuit loads only after OK, and the customer is taken only when the file
            // really loaded, so a missing file keeps the old customer.
            if (frm.ShowDialog() == DialogResult.OK && LoadDocument(frm.KingNotesLetter.FileName, TemplateType.Letter, frm.KingNotesLetter.ID, "Brief: " + frm.KingNotesLetter.Subject))
                CurrentCustomer = frm.WelleNexCustomer;
            // Re-registers this form with the layout manager after the dialog.
            AppLayoutManager.InitForm(this);
        }

        private void btnOpenTemplate_Click(object sender, EventArgs e)
        {
            OpenTemplate(TemplateType.Template, "Vorlage: ");
        }

        private void btnOpenTextBlock_Click(object sender, EventArgs e)
        {
            OpenTemplate(TemplateType.TextBlock, "Textbaustein: ");
        }

        /// <summary>
        /// The status prefix plus the chosen name forms the status text, e.g. "Vorlage: " plus the
        /// template name.
        /// </summary>
        private void OpenTemplate(TemplateType TypeOfTemplate, string StatusText)
        {
            frmTemplateManager frm = new frmTemplateManager(TypeOfTemplate, KingNotesDatabasePath);
            // The return value is ignored here; a failed load leaves the old document and status
            // as they were.
            if (frm.ShowDialog() == DialogResult.OK)
                LoadDocument(frm.KingNotesTemplate.FileName, TypeOfTemplate, frm.KingNotesTemplate.ID, StatusText + frm.KingNotesTemplate.Name);
            AppLayoutManager.InitForm(this);
        }

        private bool LoadDocument(string FileName, TemplateType TypeOfDocument, string DocID, string StatusText)
        {
            // The managers close with OK on an empty list too; then nothing was chosen.
            if (String.IsNullOrEmpty(FileName)) return false;
            // A record whose file was deleted ends here; the open document stays unchanged.
            if (!File.Exists(FileName))
            {
                MessageBox.Show("Achtung, Die Datei wurde nicht gefunden", "KingNotes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Turns the preview off before the load, so the button and navigator do not stay on
            // for the new document.
            SwitchOffPreview();
            DocController.DocWriter.Load(FileName, ExportType.RTF);
            // Only after a successful load do type, path and ID switch, so Save writes to the
            // loaded file.
            SetDocument(TypeOfDocument, FileName, DocID, StatusText);
            return true;
        }

        private void btnNewLetter_Click(object sender, EventArgs e)
        {
            NewDocument(TemplateType.Letter);
        }

        private void btnNewTemplate_Click(object sender, EventArgs e)
        {
            NewDocument(TemplateType.Template);
        }

        private void btnNewTextBlock_Click(object sender, EventArgs e)
        {
            NewDocument(TemplateType.TextBlock);
        }

        /// <summary>
        /// An empty document; a new letter starts from the default template when the settings say so.
        /// </summary>
        private void NewDocument(TemplateType TypeOfDocument)
        {
            // Resets the preview first, as a new document has no customer to show.
            SwitchOffPreview();
            DocController.DocWriter.TextClear();
            // Indexed by the enum's numeric value: Letter must be 1, Template 2 and TextBlock 3
            // for the texts to match; index 0 is unused.
            string[] StatusTexts = { "", "Neuer Brief", "Neue Vorlage", "Neuer Textbaustein" };
            // File name and ID stay empty, so the first Save goes through Save As.
            SetDocument(TypeOfDocument, "", "", StatusTexts[(int)TypeOfDocument]);
            // A fresh, empty customer; an old letter's customer must not carry over.
            CurrentCustomer = new Customer();
            // Templates and text blocks always start empty; a letter uses the template only when
            // the setting is exactly "1".
            if (TypeOfDocument != TemplateType.Letter || GetSetting("Templates", "AlwaysLoadDefaultTemplate") != "1") return;
            string DefaultTemplate = GetSetting("Templates", "DefaultTemplate");
            // Built even for an empty setting; the check below then rejects it, because the folder
            // itself is not accepted.
            string TemplateFile = KingNotesDatabasePath + @"\" + PublicConst.RTF_TEMPLATE_FOLDER + @"\" + DefaultTemplate;
            // A missing template file leaves the letter empty, without a message.
            if (!String.IsNullOrEmpty(DefaultTemplate) && File.Exists(TemplateFile))
                DocController.DocWriter.Load(TemplateFile, ExportType.RTF);
        }

        /// <summary>
        /// Single place that switches the open document's identity; every load, new and save-as
        /// goes through here.
        /// </summary>
        private void SetDocument(TemplateType TypeOfDocument, string FileName, string DocID, string StatusText)
        {
            CurrentDocType = TypeOfDocument;
            CurrentFileName = FileName;
            CurrentDocID = DocID;
            // The editor's document type is cast from the same number, so both enums must keep the
            // same values.
            DocController.DocType = (DocumentType)TypeOfDocument;
            rlblStatusInfo.Text = StatusText;
        }

        #endregion

        #region tab Bearbeiten

        private void btnTextPaste_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.TextPaste();
        }

        private void btnTextCut_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.TextCut();
        }

        private void btnTextCopy_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.TextCopy();
        }

        private void btnTextFind_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.TextFind();
        }

        private void btnTextReplace_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.TextReplace();
        }

        private void btnTextSelectAll_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.TextSelectAll();
        }

        private void grpTextFormat_DialogLauncherClick(object sender, EventArgs e)
        {
            DocController.DocWriter.ShowDialog(DialogType.Font);
        }

        private void cboTextFormatFontName_ChangeCommited(object sender, EventArgs e)
        {
            DocController.DocWriter.TextFormatFontName(cboTextFormatFontName.Text);
        }

        private void cboTextFormatFontSize_ChangeCommited(object sender, EventArgs e)
        {
            int FontSize;
            // Only whole positive sizes pass: "12" is applied, while "10.5", "0" or text leave the
            // selection unchanged.
            if (Int32.TryParse(cboTextFormatFontSize.Text, out FontSize) && FontSize > 0)
                DocController.DocWriter.TextFormatFontSize(FontSize);
        }

        private void btnTextFormatBold_Click(object sender, EventArgs e)
        {
            // The toggle's state after the click is passed on: pressed sets bold, released clears
            // it.
            DocController.DocWriter.TextFormatBold(btnTextFormatBold.Pressed);
        }

        private void btnTextFormatItalic_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.TextFormatItalic(btnTextFormatItalic.Pressed);
        }

        private void btnTextFormatUnderline_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.TextFormatUnderline(btnTextFormatUnderline.Pressed);
        }

        private void btnTextFormatStrikeout_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.TextFormatStrikeout(btnTextFormatStrikeout.Pressed);
        }

        private void cpkTextFormatForeColor_SelectedColorChanged(object sender, EventArgs e)
        {
            // Fires when a color is picked from the drop-down list.
            DocController.DocWriter.TextFormatForeColor(cpkTextFormatForeColor.Color);
        }

        private void cpkTextFormatForeColor_Click(object sender, EventArgs e)
        {
            // The button face reapplies the color shown, without opening the list.
            DocController.DocWriter.TextFormatForeColor(cpkTextFormatForeColor.Color);
        }

        private void cpkTextFormatBackColor_SelectedColorChanged(object sender, EventArgs e)
        {
            DocController.DocWriter.TextFormatBackColor(cpkTextFormatBackColor.Color);
        }

        private void cpkTextFormatBackColor_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.TextFormatBackColor(cpkTextFormatBackColor.Color);
        }

        private void grpParagraph_DialogLauncherClick(object sender, EventArgs e)
        {
            DocController.DocWriter.ShowDialog(DialogType.Paragraph);
        }

        private void btnTextDecreaseIndent_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.TextDecreaseIndent();
        }

        private void btnTextIncreaseIndent_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.TextIncreaseIndent();
        }

        private void btnPageParagraphSymbol_Click(object sender, EventArgs e)
        {
            // Switches the display of formatting marks; the pressed state after the click decides
            // on or off.
            DocController.DocWriter.PageParagraphSymbol(btnPageParagraphSymbol.Pressed);
        }

        private void btnInsertBullets_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.InsertBullets(btnInsertBullets.Pressed);
        }

        private void btnTextAlignLeft_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.TextAlignLeft();
        }

        private void btnTextAlignCenter_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.TextAlignCenter();
        }

        private void btnTextAlignRight_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.TextAlignRight();
        }

        private void btnInsertNumbering_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.InsertNumbering(btnInsertNumbering.Pressed);
        }

        private void btnPageBreak_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.InsertPageBreak();
        }

        private void cpkPageBackColor_SelectedColorChanged(object sender, EventArgs e)
        {
            // Colors the page background, not the selected text.
            DocController.DocWriter.PageBackColor(cpkPageBackColor.Color);
        }

        private void cpkPageBackColor_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.PageBackColor(cpkPageBackColor.Color);
        }

        private void btnPageSetup_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.PageSetup();
        }

        private void cbpPageZoom_ChangeCommited(object sender, EventArgs e)
        {
            // As in the letter manager's preview: "75%" gives 75, unreadable text 100; clamped to the
            // editor's limits and written back in normalized form.
            Int32 ZoomFactor;
            if (!Int32.TryParse(cboPageZoom.Text.Replace("%", "").Trim(), out ZoomFactor)) ZoomFactor = 100;
            ZoomFactor = Math.Max(PublicConst.TX_CONTROL_MIN_ZOOM_PERCENT, Math.Min(PublicConst.TX_CONTROL_MAX_ZOOM_PERCENT, ZoomFactor));
            cboPageZoom.Text = ZoomFactor.ToString() + "%";
            DocController.DocWriter.PageZoom(ZoomFactor);
        }

        private void btnActionUndo_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.ActionUndo();
        }

        private void btnActionRedo_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.ActionRedo();
        }

        private void ribbonButton1_Click(object sender, EventArgs e)
        {
            // Checks the whole document once; the checkbox below switches checking while typing.
            DocController.DocWriter.SpellCheck();
        }

        private void ribbonCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // On while checked, off when unchecked.
            DocController.DocWriter.SpellAsYouType(ribbonCheckBox1.Checked);
        }

        /// <summary>
        /// Keeps the ribbon's toggles, font name and size in step with the selection.
        /// </summary>
        private void DocWriter_TxtSelect(object sender, TxtSelEventArgs e)
        {
            // The state reported by the editor for the new selection; each line below mirrors one
            // part of it.
            TextFormatState State = e.TextState;
            btnTextFormatBold.Pressed = State.Bold;
            btnTextFormatItalic.Pressed = State.Italic;
            btnTextFormatUnderline.Pressed = State.Underline;
            btnTextFormatStrikeout.Pressed = State.Strikeout;
            btnTextAlignLeft.Pressed = State.Left;
            btnTextAlignCenter.Pressed = State.Center;
            btnTextAlignRight.Pressed = State.Right;
            btnInsertNumbering.Pressed = State.Numbering;
            btnInsertBullets.Pressed = State.Bullets;
            btnTextSelectAll.Pressed = State.SelectAll;
            // Font name and size are written as text, so a mixed selection shows whatever the
            // editor reports.
            cboTextFormatFontName.Text = State.FontName;
            cboTextFormatFontSize.Text = State.FontSize;
            // Page numbers can be inserted only where the editor reports it possible.
            btnPageNum.Enabled = State.PageNumActive;
        }

        #endregion

        #region tab Einfügen

        private void tabInsert_Select(object sender, EventArgs e)
        {
        }

        private void btnLoadCustomer_Click(object sender, EventArgs e)
        {
            // Single pick: the list flags differ from the serial letter's and serial mail's.
            frmCustomers frm = new frmCustomers(WelleNexDatabasePath, false, false);
            frm.DefaultCustomerBlock = DefaultCustomerBlock;
            // Cancel inserts nothing and keeps the current customer.
            if (frm.ShowDialog() == DialogResult.OK) InsertCustomer(frm.WelleNexCustomer);
            AppLayoutManager.InitForm(this);
        }

        private void btnLoadDistributor_Click(object sender, EventArgs e)
        {
            // Distributors are picked like customers and inserted the same way.
            frmDistributors frm = new frmDistributors(WelleNexDatabasePath, false, false);
            frm.DefaultCustomerBlock = DefaultCustomerBlock;
            if (frm.ShowDialog() == DialogResult.OK) InsertCustomer(frm.WelleNexCustomer);
            AppLayoutManager.InitForm(this);
        }

        /// <summary>
        /// The picked customer becomes the current one and its address block goes into the letter at the caret.
        /// </summary>
        private void InsertCustomer(Customer PickedCustomer)
        {
            CurrentCustomer = PickedCustomer;
            // The RichTextBox only turns the plain address text into RTF and is disposed right
            // after.
            using (RichTextBox Block = new RichTextBox())
            {
                // In the letter's font, not the RichTextBox's own.
                Block.Font = new Font(PublicConst.FONT_NAME_DEFAULT, PublicConst.FONT_SIZE_DEFAULT);
                // The customer's address block as plain text, formatted by the customer dialog
                // with DefaultCustomerBlock.
                Block.Text = PickedCustomer.KundenDaten;
                // Goes in at the caret as RTF, so the font set above comes along.
                DocController.DocWriter.InsertText(Block.Rtf, TextType.RTFContent);
            }
        }

        private void btnInsertPicture_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.InsertPicture();
        }

        private void btnInsertTextBlock_Click(object sender, EventArgs e)
        {
            frmTemplateManager frm = new frmTemplateManager(TemplateType.TextBlock, KingNotesDatabasePath);
            // The manager then returns the chosen block's content in ContentText instead of
            // opening it.
            frm.QuickInsertMode = true;
            // On an empty list the manager closes with OK too, but with no template and the preview's text.
            if (frm.ShowDialog() == DialogResult.OK && !String.IsNullOrEmpty(frm.KingNotesTemplate.ID) && !String.IsNullOrEmpty(frm.ContentText))
                DocController.DocWriter.InsertText(frm.ContentText, TextType.RTFContent);
            AppLayoutManager.InitForm(this);
        }

        private void btnAddTextFrame_Click(object sender, EventArgs e)
        {
            // An empty text of type TextFrame inserts a new frame.
            DocController.DocWriter.InsertText("", TextType.TextFrame);
        }

        private void btnMenuTableInsertTable_Click(object sender, EventArgs e)
        {
            // The editor takes the size as "rows|cols".
            string Size = AskText("Tabelle einfügen", "Zeilen|Spalten:", "3|3");
            // "3|3" splits into two parts; Cancel gives "", which splits into one part and is
            // rejected.
            string[] Parts = Size.Split('|');
            Int16 Rows, Cols;
            // Both numbers must be whole, above 0 and within Int16: "4|2" passes, "0|3", "3" or
            // "a|b" insert nothing without a message.
            if (Parts.Length == 2 && Int16.TryParse(Parts[0], out Rows) && Int16.TryParse(Parts[1], out Cols) && Rows > 0 && Cols > 0)
                DocController.DocWriter.InsertText(Size, TextType.Table);
        }

        private void btnMenuTableInsertColToLeft_Click(object sender, EventArgs e)
        {
            // The two strings name the object and the side; the editor interprets them.
            DocController.DocWriter.InsertObject("Col", "ToLeft");
        }

        private void btnMenuTableInsertColToRight_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.InsertObject("Col", "ToRight");
        }

        private void btnMenuTableInsertRowAbove_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.InsertObject("Row", "Above");
        }

        private void btnMenuTableInsertRowBelow_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.InsertObject("Row", "Below");
        }

        private void btnMenuTableDeleteTable_Click(object sender, EventArgs e)
        {
            // Removes the table at the caret.
            DocController.DocWriter.DeleteObject("Table");
        }

        private void btnMenuTableDeleteColumn_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.DeleteObject("Column");
        }

        private void btnMenuTableDeleteRow_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.DeleteObject("Row");
        }

        private void btnMenuTableProperty_Click(object sender, EventArgs e)
        {
            // Opens the editor's properties dialog for the current table.
            DocController.DocWriter.ManageTable("ShowTableProperty");
        }

        private void btnAddHeaderFooter_Click(object sender, EventArgs e)
        {
            // An empty text of type HeaderFooter switches between body and header or footer.
            DocController.DocWriter.InsertText("", TextType.HeaderFooter);
        }

        private void btnPageNum_Click(object sender, EventArgs e)
        {
            DocController.DocWriter.InsertPageNum();
        }

        private void VariableButton_Click(object sender, EventArgs e)
        {
            // The sender is always one of the buttons made by NewVariableButton, so the cast
            // holds; its text, such as "[Datum]", becomes a variable field.
            DocController.DocWriter.InsertText(((RibbonButton)sender).Text, TextType.AddVariable);
        }

        /// <summary>
        /// On: the variables show the values of the current customer, or of the customers picked for a serial
        /// letter, stepped through with the navigator. Off: the variable names again.
        /// </summary>
        private void btnFillAllCustomerVariables_Click(object sender, EventArgs e)
        {
            // Pressed already holds the state after the click, so this branch turns the preview
            // on.
            if (btnFillAllCustomerVariables.Pressed)
            {
                // With no serial selection the preview shows only a copy of the current customer.
                if (PreviewCustomers.Count == 0) PreviewCustomers.Add(CurrentCustomer);
                // Binding resets the navigator to the list, so stepping works on exactly these
                // customers.
                CustomerNavigator.DataSource = PreviewCustomers;
                CustomerNavigator.Visible = true;
                // Fills the variables for the first shown position right away, without waiting for
                // a navigator move.
                CustomerNavigator_PositionChanged(sender, e);
            }
            else
            {
                CustomerNavigator.Visible = false;
                // The next preview starts from the current customer again.
                PreviewCustomers = new List<Customer>();
                // A null customer writes the variable names back into the letter.
                DocController.DocWriter.InsertText(GetVariablesString(null), TextType.ReplaceVariables);
            }
        }

        /// <summary>
        /// Used before anything replaces the document or the preview list, so the letter never
        /// keeps a customer's values unnoticed.
        /// </summary>
        private void SwitchOffPreview()
        {
            if (!btnFillAllCustomerVariables.Pressed) return;
            // Released first, because the handler decides by Pressed and must take the off branch.
            btnFillAllCustomerVariables.Pressed = false;
            btnFillAllCustomerVariables_Click(this, EventArgs.Empty);
        }

        private void CustomerNavigator_PositionChanged(object sender, EventArgs e)
        {
            int Position = CustomerNavigator.Position;
            // Ignores moves while the preview is off and positions outside the list, such as -1
            // when the list is empty.
            if (btnFillAllCustomerVariables.Pressed && Position >= 0 && Position < PreviewCustomers.Count)
                DocController.DocWriter.InsertText(GetVariablesString(PreviewCustomers[Position]), TextType.ReplaceVariables);
        }

        /// <summary>
        /// The editor's format: the contents joined by \u0006, then \u0005, then the variable names joined by \u0006.
        /// Without a customer every variable gets its own name back.
        /// </summary>
        private string GetVariablesString(Customer? FillCustomer)
        {
            // A copy, so adding "[Datum]" leaves the shared variable list unchanged.
            List<string> Names = new List<string>(frmSetCustomerBlockVariable.CustomerVariables);
            Names.Add("[Datum]");
            List<string> Contents = new List<string>();
            foreach (string Name in Names)
            {
                // Without a customer the content equals the name, so both halves of the string
                // match.
                if (FillCustomer == null) { Contents.Add(Name); continue; }
                // Each name gets a fresh copy of the customer, so building one variable's block
                // does not affect the next one or the caller's customer.
                Customer Filled = FillCustomer.Value;
                Filled.BuildCustomerDataBlock(Name);
                // The date variable always shows today's date, whichever customer is filled.
                Contents.Add(Name == "[Datum]" ? PublicCode.GetDate() : Filled.KundenDaten);
            }
            // With variables [Name] and [Ort] and no customer: "[Name]", "[Ort]", "[Datum]" joined
            // by the item separator, the group separator, then the same three names again.
            return String.Join(VariableItemSeparator.ToString(), Contents) + VariableGroupSeparator + String.Join(VariableItemSeparator.ToString(), Names);
        }

        #endregion

        #region tab Ausgabe

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // No printer name and no variables string, so the letter prints as the editor
                // shows it.
                DocController.DocWriter.Print("", "");
            }
            catch (Exception ex)
            {
                // Without an installed printer printing fails; the letter stays open.
                PublicCode.WriteErrorLog(ex.Message, ModulName, "btnPrint_Click");
                MessageBox.Show("Achtung, das Dokument konnte nicht gedruckt werden: " + ex.Message, "KingNotes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnExportPDF_Click(object sender, EventArgs e)
        {
            ExportDocument("PDF (*.pdf)|*.pdf", ExportType.PDF);
        }

        private void btnExportHTML_Click(object sender, EventArgs e)
        {
            ExportDocument("HTML (*.html)|*.html", ExportType.Html);
        }

        private void btnExportText_Click(object sender, EventArgs e)
        {
            ExportDocument("Text (*.txt)|*.txt", ExportType.Text);
        }

        private void btnExportMSWord_Click(object sender, EventArgs e)
        {
            ExportDocument("Word (*.doc)|*.doc", ExportType.MSWord);
        }

        /// <summary>
        /// Writes the open document to a file in the given format; the document's own path and ID
        /// stay as they are.
        /// </summary>
        private void ExportDocument(string Filter, ExportType FormatType)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = Filter;
            dialog.Title = "Exportieren...";
            // Asks before an existing file is replaced.
            dialog.OverwritePrompt = true;
            // Cancel or an empty name exports nothing.
            if (dialog.ShowDialog() == DialogResult.OK && !String.IsNullOrEmpty(dialog.FileName))
                DocController.DocWriter.Export(dialog.FileName, "", FormatType);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A document never saved has no file yet and goes to Save As for its type.
            if (String.IsNullOrEmpty(CurrentFileName))
            {
                if (CurrentDocType == TemplateType.Letter) btnSaveAsDocument_Click(sender, e);
                else SaveAsTemplate(CurrentDocType);
                return;
            }
            // Overwrites the file of the open document in RTF.
            DocController.DocWriter.Save(CurrentFileName, "", ExportType.RTF);
            // Templates and text blocks have no record fields to refresh.
            if (CurrentDocType != TemplateType.Letter) return;
            // The record keeps its subject and file name and takes the customer and the time of the change.
            Document Letter = DatController.DocumentMan.GetDocumentByID(CurrentDocID);
            // Records whichever customer is current now, e.g. after a newly inserted address
            // block.
            Letter.CustomerID = CurrentCustomer.ID;
            Letter.CustomerShortData = CurrentCustomer.KundenDaten;
            Letter.LastUpdate = DateTime.Now;
            DatController.DocumentMan.UpdateDocument(Letter);
        }

        private void btnSaveAsDocument_Click(object sender, EventArgs e)
        {
            // The dialog starts with the current customer and its address block as recipient.
            frmSaveDialogLetter frm = new frmSaveDialogLetter(CurrentCustomer, WelleNexDatabasePath, KingNotesDatabasePath, CurrentCustomer.KundenDaten);
            frm.DefaultCustomerBlock = DefaultCustomerBlock;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Takes the customer the dialog ends with, which can differ from the one passed
                // in.
                CurrentCustomer = frm.WelleNexCustomer;
                // As the letter manager reads it back: the stored recipient text is the customer's block.
                CurrentCustomer.KundenDaten = frm.Recepient;
                Document Letter = new Document();
                Letter.Subject = frm.DocName;
                Letter.Category = frm.DocCategory;
                Letter.Description = frm.DocDescription;
                // A letter without a customer is stored with customer ID "0".
                Letter.CustomerID = String.IsNullOrEmpty(CurrentCustomer.ID) ? "0" : CurrentCustomer.ID;
                Letter.CustomerShortData = frm.Recepient;
                // New letters start with status "0".
                Letter.Status = "0";
                Letter.DateAdd = DateTime.Now;
                Letter.LastUpdate = DateTime.Now;
                // As the letter manager's copy: the record first, then the file named after its ID.
                int DatID = DatController.DocumentMan.SaveAndGetLastDocumentID(Letter);
                // With no ID neither the file is written nor the document switched; it stays
                // unsaved.
                if (DatID != 0)
                {
                    Letter.ID = DatID.ToString();
                    // Every ".rtf" in the name constant gets the ID in front: a constant
                    // "Brief.rtf" with ID 42 gives "Brief42.rtf".
                    Letter.FileName = PublicConst.RTF_LETTER_NAME.Replace(".rtf", DatID.ToString() + ".rtf");
                    string PathFileName = KingNotesDatabasePath + @"\" + PublicConst.RTF_LETTER_FOLDER + @"\" + Letter.FileName;
                    DocController.DocWriter.Save(PathFileName, "", ExportType.RTF);
                    // Second write of the record, now carrying the ID and file name.
                    DatController.DocumentMan.UpdateDocument(Letter);
                    // From now on Save overwrites this file and updates this record.
                    SetDocument(TemplateType.Letter, PathFileName, Letter.ID, "Brief: " + Letter.Subject);
                }
            }
            AppLayoutManager.InitForm(this);
        }

        private void btnSaveAsTemplate_Click(object sender, EventArgs e)
        {
            SaveAsTemplate(TemplateType.Template);
        }

        private void btnSaveAsTextBlock_Click(object sender, EventArgs e)
        {
            SaveAsTemplate(TemplateType.TextBlock);
        }

        /// <summary>
        /// As the template manager's copy: a Templates record of that type, then the file named after its ID
        /// under Vorlagen or Textbausteine. Only the name is asked for.
        /// </summary>
        private void SaveAsTemplate(TemplateType TypeOfTemplate)
        {
            // Any type other than Template is saved as a text block.
            bool IsTemplate = (TypeOfTemplate == TemplateType.Template);
            string Name = AskText(IsTemplate ? "Vorlage speichern" : "Textbaustein speichern", "Name:", "");
            // Cancel or a blank name stops before any record exists.
            if (String.IsNullOrEmpty(Name)) return;
            Template NewTemplate = new Template();
            NewTemplate.Name = Name;
            NewTemplate.Category = "";
            NewTemplate.Description = "";
            // The numeric enum value is stored as the record's type.
            NewTemplate.DocType = (int)TypeOfTemplate;
            int Result = DatController.TemplateMan.SaveAndGetLastTemplateID(NewTemplate);
            // 0 means no record; then no file is written either.
            if (Result == 0) return;
            NewTemplate.ID = Result.ToString();
            // Same naming as letters: the ID goes in front of ".rtf", e.g. ID 7 gives "…7.rtf".
            NewTemplate.FileName = (IsTemplate ? PublicConst.RTF_TEMPLATE_NAME : PublicConst.RTF_TEXTBLOCK_NAME).Replace(".rtf", Result.ToString() + ".rtf");
            string SaveFileName = KingNotesDatabasePath + @"\" + (IsTemplate ? PublicConst.RTF_TEMPLATE_FOLDER : PublicConst.RTF_TEXTBLOCK_FOLDER) + @"\" + NewTemplate.FileName;
            DocController.DocWriter.Save(SaveFileName, "", ExportType.RTF);
            // Parameters in query order: the file name, then the ID.
            DatController.TemplateMan.ExecuteQueryDirect("UPDATE Templates SET FileName = ? WHERE ID = ?", NewTemplate.FileName, Result);
            // From now on Save overwrites this file.
            SetDocument(TypeOfTemplate, SaveFileName, NewTemplate.ID, (IsTemplate ? "Vorlage: " : "Textbaustein: ") + Name);
        }

        /// <summary>
        /// A small input box; Cancel gives "".
        /// </summary>
        private string AskText(string Title, string Label, string DefaultText)
        {
            // Built in code for each call and disposed on return.
            using (KryptonForm frm = new KryptonForm())
            {
                KryptonLabel lbl = new KryptonLabel();
                KryptonTextBox txt = new KryptonTextBox();
                KryptonButton btnOK = new KryptonButton();
                KryptonButton btnCancel = new KryptonButton();
                lbl.Values.Text = Label;
                lbl.SetBounds(10, 12, 300, 20);
                txt.Text = DefaultText;
                txt.SetBounds(10, 36, 300, 22);
                btnOK.Values.Text = "OK";
                btnOK.DialogResult = DialogResult.OK;
                btnOK.SetBounds(130, 70, 85, 25);
                btnCancel.Values.Text = "Abbrechen";
                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.SetBounds(225, 70, 85, 25);
                frm.Text = Title;
                frm.ClientSize = new Size(320, 105);
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.Controls.AddRange(new Control[] { lbl, txt, btnOK, btnCancel });
                // Enter confirms and Esc cancels, like the two buttons.
                frm.AcceptButton = btnOK;
                frm.CancelButton = btnCancel;
                // "  Rechnung  " returns "Rechnung"; blanks only give "", which callers treat like
                // Cancel.
                return frm.ShowDialog(this) == DialogResult.OK ? txt.Text.Trim() : "";
            }
        }

        /// <summary>
        /// Serial letter: "Drucken" prints one filled copy per picked customer, the editor unchanged;
        /// "Anzeigen" shows the picked customers in the data preview.
        /// </summary>
        private void rbtSerienbrief_Click(object sender, EventArgs e)
        {
            frmCustomers frm = new frmCustomers(WelleNexDatabasePath, true, true);
            frm.DefaultCustomerBlock = DefaultCustomerBlock;
            // Nothing happens on Cancel or when no customer was picked.
            if (frm.ShowDialog() == DialogResult.OK && frm.WelleNexCustomerList != null && frm.WelleNexCustomerList.Count > 0)
            {
                if (frm.SelectionForPrint)
                {
                    // Every picked customer gets a separate print job with its own values; the
                    // editor keeps the variable names.
                    foreach (Customer SerialCustomer in frm.WelleNexCustomerList)
                        DocController.DocWriter.Print("", GetVariablesString(SerialCustomer), new PrintDocument());
                }
                else
                {
                    // Must come before the new list: switching off replaces PreviewCustomers with
                    // an empty one.
                    SwitchOffPreview();
                    // A copy of the picked list, so the dialog's list is not shared.
                    PreviewCustomers = new List<Customer>(frm.WelleNexCustomerList);
                    // Pressed is set before the call, so the handler takes the on branch with the
                    // non-empty list and does not add the current customer.
                    btnFillAllCustomerVariables.Pressed = true;
                    btnFillAllCustomerVariables_Click(sender, e);
                }
            }
            AppLayoutManager.InitForm(this);
        }

        #endregion

        #region e-mail

        private void btnEmailSendPDF_Click(object sender, EventArgs e)
        {
            // A single mail to the current customer as PDF attachment, with the letter as the
            // editor shows it.
            SendLetter(new List<Customer> { CurrentCustomer }, false, false);
        }

        private void btnEmailSendHTML_Click(object sender, EventArgs e)
        {
            // Same, but the letter goes in the mail body as HTML.
            SendLetter(new List<Customer> { CurrentCustomer }, true, false);
        }

        private void rbbMEAttach_Click(object sender, EventArgs e)
        {
            SendSerialMail(false);
        }

        private void rbbMEInline_Click(object sender, EventArgs e)
        {
            SendSerialMail(true);
        }

        private void btnSignature_Click(object sender, EventArgs e)
        {
            // The dialog works on the same signature manager as the data controller.
            new frmSignatures(DatController.SignatureMan).ShowDialog();
            AppLayoutManager.InitForm(this);
        }

        /// <summary>
        /// Serial mail: one mail per picked customer, with that customer's values in the letter's variables.
        /// </summary>
        private void SendSerialMail(bool Inline)
        {
            // Several customers can be picked; the last flag is the one rbtSerienbrief passes as
            // true.
            frmCustomers frm = new frmCustomers(WelleNexDatabasePath, true, false);
            frm.DefaultCustomerBlock = DefaultCustomerBlock;
            if (frm.ShowDialog() == DialogResult.OK && frm.WelleNexCustomerList != null && frm.WelleNexCustomerList.Count > 0)
                SendLetter(frm.WelleNexCustomerList, Inline, true);
            AppLayoutManager.InitForm(this);
        }

        /// <summary>
        /// Sends the letter to each customer's e-mail address, as PDF attachment or as HTML text, through
        /// KingNotes's own SMTP sending ([Mail] Mode "1"); the mail program mode has only the editor's Send.
        /// </summary>
        private void SendLetter(List<Customer> Recipients, bool Inline, bool FillVariables)
        {
            // Any mode other than "1", including an unset one, uses the editor's Send and ignores
            // the recipients.
            if (PublicCode.GetIniValue("Mail", "Mode") != "1")
            {
                DocController.DocWriter.Send();
                return;
            }
            // The serial mail fills the variables itself; a single letter goes as the editor shows it.
            if (FillVariables) SwitchOffPreview();
            // One temp file, overwritten for each recipient.
            string FileName = Path.Combine(Path.GetTempPath(), Inline ? "KingNotes-Brief.html" : "KingNotes-Brief.pdf");
            string Result = "";
            int SentCount = 0;
            Cursor.Current = Cursors.WaitCursor;
            foreach (Customer Recipient in Recipients)
            {
                // The letter shows this recipient's values before the export.
                if (FillVariables) DocController.DocWriter.InsertText(GetVariablesString(Recipient), TextType.ReplaceVariables);
                DocController.DocWriter.Export(FileName, "", Inline ? ExportType.Html : ExportType.PDF);
                // Settings are read again for each mail, so each recipient gets a fresh MailInfo.
                MailInfo Mail = frmSetMail.GetMailInfo();
                Mail.ToAddress = Recipient.Email;
                // The status text, e.g. "Brief: Angebot", becomes the subject.
                Mail.Subject = rlblStatusInfo.Text;
                Mail.Inline = Inline;
                // The exported HTML file becomes the body; otherwise the PDF is attached.
                if (Inline) Mail.Body = File.ReadAllText(FileName);
                else Mail.Attachments.Add(FileName);
                GenericMail Sender = new GenericMail(Mail);
                // A failure adds a line with the address and the sender's result text, and the
                // loop goes on with the next recipient.
                if (Sender.SendMail()) SentCount++;
                else Result += Environment.NewLine + Recipient.Email + ": " + Sender.GetResultString();
            }
            // The variable names go back into the letter after the last mail.
            if (FillVariables) DocController.DocWriter.InsertText(GetVariablesString(null), TextType.ReplaceVariables);
            Cursor.Current = Cursors.Default;
            // E.g. "2 von 3 E-Mails wurden gesendet." followed by one line for each failed
            // address.
            MessageBox.Show(SentCount.ToString() + " von " + Recipients.Count.ToString() + " E-Mails wurden gesendet." + Result, "KingNotes", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region tab Einstellungen

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // The mail settings, whose [Mail] Mode SendLetter reads.
            new frmSetMail(KingNotesDatabasePath).ShowDialog();
            AppLayoutManager.InitForm(this);
        }

        private void btnSetDefaultTemplate_Click(object sender, EventArgs e)
        {
            // Sets the template that NewDocument loads for a new letter.
            new frmSetDefaultTemplate(KingNotesDatabasePath).ShowDialog();
            AppLayoutManager.InitForm(this);
        }

        private void btnSetNetwork_Click(object sender, EventArgs e)
        {
            // An empty value means no network folder is set yet.
            string NetworkPath = PublicCode.GetIniValue("KingNotesNetwork", "Path");
            frmSetNetwork frm = new frmSetNetwork(!String.IsNullOrEmpty(NetworkPath), NetworkPath);
            // From now on the data folder of the new setting is used.
            if (frm.ShowDialog() == DialogResult.OK) InitDataController();
            AppLayoutManager.InitForm(this);
        }

        private void btnSetClientBlock_Click(object sender, EventArgs e)
        {
            frmSetCustomerBlockVariable frm = new frmSetCustomerBlockVariable(KingNotesDatabasePath);
            frm.TextBlock = DefaultCustomerBlock;
            frm.ShowDialog();
            // Without a change the old block stays.
            if (frm.TextBlockIsChanged) DefaultCustomerBlock = frm.TextBlock;
            AppLayoutManager.InitForm(this);
        }

        /// <summary>
        /// The selected client's data path and ID are used from then on; client ID 0 opens the first setup.
        /// </summary>
        private void btnManageClients_Click(object sender, EventArgs e)
        {
            frmSetClient frm = new frmSetClient(KingNotesDatabasePath, false);
            // The dialog starts at the current client and path.
            frm.SelectedClientID = ClientID;
            frm.SelectedClientPath = WelleNexDatabasePath;
            frm.ShowDialog();
            // A result of 0 keeps the current client; SetClient also ignores an empty path.
            if (frm.SelectedClientID != 0) SetClient(frm.SelectedClientID, frm.SelectedClientPath);
            AppLayoutManager.InitForm(this);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the same manual as the application menu.
            rabHelp_Click(sender, e);
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            new frmBackup().ShowDialog();
            // Its "Beenden" calls Application.Exit, which closes every form; Mono then leaves Application.Run waiting.
            if (this.IsDisposed) Environment.Exit(0);
            // Otherwise the form is still open and re-registers with the layout manager.
            AppLayoutManager.InitForm(this);
        }

        #endregion

        #region form

        private void MainForm_Activated(object sender, EventArgs e)
        {
            // Runs on each activation, including the return from every dialog.
            DocController.DocWriter.UseDocManager(5);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The manager holds this form since Load or the last dialog; a new one here would take the current bounds as saved.
            AppLayoutManager.SaveLayoutValues(false);
        }

        private void MainForm_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        #endregion
    }
}
