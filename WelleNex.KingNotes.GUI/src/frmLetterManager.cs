/*
 * Shows letter records from a document repository in a grid and previews the selected letter's RTF
 * file, with its file details, in a text control. The user can filter, delete, copy or pick a
 * letter. On load, AppLayoutManager restores the grid layout and Showdata binds the rows. From
 * then on each selection change runs ShowInfos, which fills the preview and labels. Before each
 * repository call, InitDocumentManager or InitCustomerManager creates the repository it needs on
 * the shared DataController. Picking a letter fills KingNotesLetter and WelleNexCustomer, and
 * copying one fills KingNotesLetter, so the caller can read the choice once the dialog closes.
 */
#region Imports

using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using WelleNex.KingNotes.BusinessLayer;
#endregion

namespace WelleNex.KingNotes.GUI
{
    public partial class frmLetterManager : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        #region Class Level Members

        /// <summary>
        /// Shared by every data method; its DocumentMan and CustomerMan repositories are created on
        /// first use by InitDocumentManager and InitCustomerManager, not in the constructor.
        /// </summary>
        private DataController DatController;
        /// <summary>
        /// Backing field of KingNotesLetter; set by GetLetter from the current row or by
        /// AddNewLetter for a freshly copied record.
        /// </summary>
        private Document _KingNotesLetter;
        /// <summary>
        /// Backing field of WelleNexCustomer; GetLetter writes it both through the property and
        /// directly through this field.
        /// </summary>
        private Customer _WelleNexCustomer;
        /// <summary>
        /// Replaced in SetPalette by the GlobalManager of a new frmPalette.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup krygMain;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlMainContent;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtFilter;
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager1;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette MainPalette1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnExit;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlBottomContent;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlTopContent;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblFoundEntries;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette MainPalette;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanelRight;
        /// <summary>
        /// Preview area; ShowInfos loads the selected letter's file into it as RTF, and PageZoom
        /// sets its ZoomFactor.
        /// </summary>
        private TXTextControl.TextControl textControl1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kHeadGrpFileInfo;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.Label lblFileSize;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblLAccessDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblChangeDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblCreateDate;
        private System.Windows.Forms.Label label1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAllTemplates;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnFindTemplate;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDeleteTemplate;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnGetTemplate;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCopyTemplate;
        private System.Windows.Forms.Label label3;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cboPageZoom;
        /// <summary>
        /// Cell lookups in this form use the column names ColID, ColDatei, ColBetreff and so on, so
        /// renaming a column breaks every method that reads the current row.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView kryptonDataGridView1;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKundenID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLastUpdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKunde;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBetreff;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColGruppe;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBeschreibung;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDatei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDateAdd;
        /// <summary>
        /// Module name passed to PublicCode.WriteErrorLog together with the method name, so logged
        /// errors can be traced to this form.
        /// </summary>
        private static string ModulName = "WelleNex.KingNotes.GUI.frmLetterManager";

        /// <summary>
        /// The caller reads this after the dialog closes; it stays null until GetLetter or
        /// AddNewLetter succeeds.
        /// </summary>
        public Document KingNotesLetter
        {
            get { return _KingNotesLetter; }
            set { _KingNotesLetter = value; }
        }

        /// <summary>
        /// Filled only by GetLetter; a copied letter leaves it at whatever it held before.
        /// </summary>
        public Customer WelleNexCustomer
        {
            get { return _WelleNexCustomer; }
            set { _WelleNexCustomer = value; }
        }

        private String KingNotesDatabasePath = "";
        private String WelleNexDatabasePath = "";
        /// <summary>
        /// Passed to the document repository as its ClientID when InitDocumentManager creates it.
        /// </summary>
        private Int32 ClientID = 0;
        /// <summary>
        /// Folder of the letter files, built in the constructor; the grid's ColDatei values are
        /// file names relative to it.
        /// </summary>
        private String KingNotesLetterPath = "";
        /// <summary>
        /// Stays false until the first binding in Load has finished, so SelectionChanged events
        /// raised while the grid fills do not run ShowInfos early.
        /// </summary>
        private Boolean GridIsLoaded = false;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors & Destructors


        //================================================================
        // frmLetterManager initialisieren
        //================================================================
        public frmLetterManager(String kingNotesDatabasePath, string welleNexDatabasePath, Int32 clientID)
        {
            InitializeComponent();
            SetPalette();
            KingNotesDatabasePath = kingNotesDatabasePath;
            WelleNexDatabasePath = welleNexDatabasePath;
            ClientID = clientID;
            // With a database path of C:\Data this gives C:\Data\Briefe\, to which the file names
            // from the grid are appended.
            KingNotesLetterPath = KingNotesDatabasePath + @"\Briefe\";
            // Created without repositories; nothing touches the databases until the first Showdata
            // or other data call.
            DatController = new DataController();
        }

        //================================================================
        // Dispose
        //================================================================
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: managed components are released only when called from
            // Dispose, not from the finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Events

        //================================================================
        // SetPalette
        //================================================================
        private void SetPalette()
        {
            // The frmPalette instance is used only to read its GlobalManager.
            frmPalette fPal = new frmPalette();
            this.kryptonManager = fPal.GlobalManager;
        }

        //================================================================
        // frmLetterManager_Load
        //================================================================
        private void frmLetterManager_Load(object sender, EventArgs e)
        {
            // Runs first so the label borders and the zoom list are ready before the grid fills
            // and ShowInfos writes to them.
            this.InitElements();

            AppLayoutManager.InitForm(this);
            // Registers this grid with AppLayoutManager under the form's Name, so the saved layout
            // can be restored here and written back in FormClosed.
            AppLayoutManager.InitGrid(this.Name, kryptonDataGridView1, "LastUpdate", 2, true, new String[] { "Geändert am", "Kunde" }, null);
            AppLayoutManager.SetForm();
            // The sort clause comes from the layout manager, so the first query uses the restored
            // sort order.
            string OrderBy = AppLayoutManager.GetSQLOrderBy();
            // An empty filter loads every letter.
            Showdata(OrderBy, "");
            AppLayoutManager.SetGrid();
            // Only now may selection changes refresh the preview; the explicit ShowInfos call
            // below shows the row that is current after binding.
            GridIsLoaded = true;
            ShowInfos();
        }

        //================================================================
        // frmLetterManager_FormClosed
        //================================================================
        private void frmLetterManager_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Persists the grid and form layout registered in Load so the next opening restores
            // it.
            AppLayoutManager.SaveLayoutValues(true);
        }

        //================================================================
        // btnFindLetter_Click
        //================================================================
        private void btnFindLetter_Click(object sender, EventArgs e)
        {
            // Leading and trailing blanks are trimmed before the text goes to GetDocumentList as
            // the filter.
            this.ExecuteQuery(txtFilter.Text.Trim());
        }

        //================================================================
        // btnAllLetters_Click
        //================================================================
        private void btnAllLetters_Click(object sender, EventArgs e)
        {
            // Empty filter: reloads all letters and drops any filter that was active.
            this.ExecuteQuery("");
        }

        //================================================================
        // btnDeleteLetter_Click
        //================================================================
        private void btnDeleteLetter_Click(object sender, EventArgs e)
        {
            this.DeleteLetter();
        }

        //================================================================
        // btnExit_Click
        //================================================================
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //================================================================
        // btnCopyLetter_Click
        //================================================================
        private void btnCopyLetter_Click(object sender, EventArgs e)
        {
            this.CopyLetter();
        }

        //================================================================
        // btnGetLetter_Click
        //================================================================
        private void btnGetLetter_Click(object sender, EventArgs e)
        {
            this.GetLetter();
        }

        //================================================================
        // kryptonDataGridView1_SelectionChanged
        //================================================================
        private void kryptonDataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // Ignores events fired during the initial binding in Load.
            if (!GridIsLoaded) return;
            this.ShowInfos();
        }

        //================================================================
        // cboPageZoom_SelectedValueChanged
        //================================================================
        private void cboPageZoom_SelectedValueChanged(object sender, EventArgs e)
        {
            this.PageZoom();
        }

        //================================================================
        // cboPageZoom_KeyPress
        //================================================================
        private void cboPageZoom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, so a typed zoom value is applied when Enter is pressed, and a
            // chosen list value is applied at once by SelectedValueChanged.
            if (e.KeyChar == 13) this.PageZoom();
        }

        //================================================================
        // txtFilter_KeyPress
        //================================================================
        private void txtFilter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the filter box runs the same query as the find button.
            if (e.KeyChar == 13) this.ExecuteQuery(txtFilter.Text.Trim());
        }

        //================================================================
        // kryptonDataGridView1_DoubleClick
        //================================================================
        private void kryptonDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it once this handler returns; GetLetter
            // still runs first and fills KingNotesLetter and WelleNexCustomer.
            this.DialogResult = DialogResult.OK;
            this.GetLetter();
        }

        //================================================================
        // frmLetterManager_Shown
        //================================================================
        private void frmLetterManager_Shown(object sender, EventArgs e)
        {
            // Focuses the inner TextBox of the Krypton text box, so the user can type a filter
            // right after the form appears.
            txtFilter.TextBox.Focus();
        }

        //================================================================
        // frmLetterManager_KeyPress
        //================================================================
        private void frmLetterManager_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape; the form closes without setting a DialogResult.
            if (e.KeyChar == 27) this.Close();
        }

        #endregion

        #region Methods

        //================================================================
        // Initelemente
        //================================================================
        private void InitElements()
        {
            // Moves the file info header group into the right-hand panel at run time.
            this.kHeadGrpFileInfo.Parent = this.kryptonPanelRight;
            lblFileName.BorderStyle = BorderStyle.None;
            lblCreateDate.BorderStyle = BorderStyle.None;
            lblChangeDate.BorderStyle = BorderStyle.None;
            lblFileSize.BorderStyle = BorderStyle.None;
            lblLAccessDate.BorderStyle = BorderStyle.None;
            lblStatus.BorderStyle = BorderStyle.None;
            // Zoom choices offered in the combo box; PageZoom also accepts other typed values and
            // clamps them.
            String[] ZoomValues = { "30%", "40%", "50%", "60%", "75%", "100%", "150%", "200%", "250%", "300%", "400%" };
            foreach (String ZoomValue in ZoomValues)
            {
                cboPageZoom.Items.Add(ZoomValue);
            }
            // Matches the 40 that PageZoom falls back to when the text cannot be parsed.
            cboPageZoom.Text = "40%";
        }

        //================================================================
        // Showdata
        //================================================================
        private void Showdata(String SortField, String Filter)
        {
            // Any failure is logged and the grid keeps its previous rows and count label.
            try
            {
                InitDocumentManager();
                // SortField is the ORDER BY value from AppLayoutManager, and Filter is the trimmed
                // user text; an empty filter returns every letter.
                DataTable dtbTmp = DatController.DocumentMan.GetDocumentList(SortField, Filter);
                // A null table leaves the grid and lblFoundEntries unchanged.
                if (dtbTmp != null)
                {
                    this.kryptonDataGridView1.DataSource = dtbTmp;
                    lblFoundEntries.Visible = true;
                    // Three wordings: no rows, exactly one row, or the count, so 5 rows give "5
                    // Einträge gefunden".
                    if (this.kryptonDataGridView1.Rows.Count != 0)
                    {
                        if (this.kryptonDataGridView1.Rows.Count > 1)
                            lblFoundEntries.Text = this.kryptonDataGridView1.Rows.Count + " Einträge gefunden";
                        else
                            lblFoundEntries.Text = "1 Eintrag gefunden";
                    }
                    else
                        lblFoundEntries.Text = "Keine Einträge gefunden";
                }
                // Resets the wait cursor that ExecuteQuery sets, including on the Load path, which
                // does not go through ExecuteQuery.
                Cursor.Current = Cursors.Default;
            }
            catch (Exception e1)
            {
                // Only the message is logged; the user sees no error.
                PublicCode.WriteErrorLog(e1.Message, ModulName, "Showdata");
            }
        }

        //================================================================
        // Briefvorschau
        //================================================================
        private void ShowInfos()
        {
            // With an empty grid the previous preview and labels stay as they were. While the grid
            // is rebound (Mono) rows can exist without a CurrentRow; the rebinding shows it again.
            if (this.kryptonDataGridView1.Rows.Count < 1 || this.kryptonDataGridView1.CurrentRow == null) return;
            // The grid holds only the file name, so the letter folder is prefixed to build the
            // full path that is checked and loaded.
            String PathFileName = KingNotesLetterPath + this.kryptonDataGridView1.CurrentRow.Cells["ColDatei"].Value.ToString();
            String Status = this.kryptonDataGridView1.CurrentRow.Cells["ColStatus"].Value.ToString();
            String FileCreateDate = "";
            String FileChangeDate = "";
            String FileSize = "";
            String FileLAccessDate = "";
            Boolean FileExist = false;
            if (!String.IsNullOrEmpty(PathFileName))
            {
                // For a missing file the preview is cleared and the date and size labels go blank,
                // but the path and status are still shown.
                if (System.IO.File.Exists(PathFileName))
                {
                    FileExist = true;
                    FileInfo Fi = new FileInfo(PathFileName);
                    FileChangeDate = Fi.LastWriteTime.ToString();
                    FileCreateDate = Fi.CreationTime.ToString();
                    FileLAccessDate = Fi.LastAccessTime.ToString();
                    // Bytes are turned into kilobytes by dividing by 1024: 2560 bytes give 2.5,
                    // which the "n" format prints with the culture's separators and two decimals,
                    // such as 2.50 KByte in en-US.
                    double SizeKB = Convert.ToDouble(Fi.Length);
                    SizeKB = SizeKB / 1024;
                    FileSize = String.Format("{0:n} KByte", SizeKB);
                }
            }
            // The file is loaded as RTF into the preview control.
            if (FileExist) textControl1.Load(PathFileName, TXTextControl.StreamType.RichTextFormat);
            else textControl1.Text = "";
            this.lblFileName.Text = PathFileName;
            this.lblCreateDate.Text = FileCreateDate;
            this.lblChangeDate.Text = FileChangeDate;
            this.lblFileSize.Text = FileSize;
            this.lblLAccessDate.Text = FileLAccessDate;
            this.lblStatus.Text = Status;
        }

        //================================================================
        // Zoom für die Dateivorschau
        //================================================================
        private void PageZoom()
        {
            // 40 is the fallback zoom when the text is not a whole number.
            Int32 ZoomFactor = 40;
            try
            {
                // The percent sign is stripped before parsing, so "75%" and "75" both give 75;
                // text such as "abc" throws and falls back to 40.
                ZoomFactor = Int32.Parse(cboPageZoom.Text.Replace("%", ""));
            }
            catch
            {
                ZoomFactor = 40;
            }
            // Clamped to the PublicConst zoom range, so an out-of-range entry is set to the
            // nearest bound instead of reaching the control.
            if (ZoomFactor < PublicConst.TX_CONTROL_MIN_ZOOM_PERCENT) ZoomFactor = PublicConst.TX_CONTROL_MIN_ZOOM_PERCENT;
            if (ZoomFactor > PublicConst.TX_CONTROL_MAX_ZOOM_PERCENT) ZoomFactor = PublicConst.TX_CONTROL_MAX_ZOOM_PERCENT;
            // Writes back the normalized value, so a typed "75" is shown as "75%".
            cboPageZoom.Text = ZoomFactor.ToString() + "%";
            textControl1.ZoomFactor = ZoomFactor;
        }

        //================================================================
        // Executequery
        //================================================================
        private void ExecuteQuery(String Filter)
        {
            // Wait cursor for the duration of the query; Showdata also resets it, and this line
            // resets it again if Showdata failed early.
            Cursor.Current = Cursors.WaitCursor;
            // The sort order is read again on every query, so a sort the user changed in the grid
            // is kept.
            String OrderBy = AppLayoutManager.GetSQLOrderBy();
            this.Showdata(OrderBy, Filter);
            Cursor.Current = Cursors.Default;
        }

        //================================================================
        // Briefvorlage löschen
        //================================================================
        private void DeleteLetter()
        {
            String DatID;
            // "0" means the grid has no rows, and then nothing is deleted.
            DatID = this.GetLetterID();
            if (DatID != "0")
            {
                // The confirmation text names the subject, the customer and the full file path of
                // the current row.
                String txtBetreff = "Der Vorlage mit dem Betreff '" + this.kryptonDataGridView1.CurrentRow.Cells["ColBetreff"].Value.ToString() + "'";
                String txtKunde = this.kryptonDataGridView1.CurrentRow.Cells["ColKunde"].Value.ToString();
                String txtDatei = KingNotesLetterPath + this.kryptonDataGridView1.CurrentRow.Cells["ColDatei"].Value.ToString();
                String txtFrage = "{0} erstellt für '{1}' wird aus der Datenbank entfernt und die Datei '{2}' sofern vorhanden gelöscht.";
                String txtFrageUeber = String.Format(txtFrage, txtBetreff, txtKunde, txtDatei);
                DialogResult ErgD = MessageBox.Show(txtFrageUeber, "Löschvorgang bestätigen", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                // Only OK continues; Cancel leaves both the record and the file untouched.
                if (ErgD == DialogResult.OK)
                {
                    InitDocumentManager();
                    // The database record is removed before the file, and the grid is refreshed
                    // even if the file deletion fails.
                    Int32 ResExec = DatController.DocumentMan.DeleteDocument(DatID);
                    try
                    {
                        // File errors are only logged, so the record can be gone while the file
                        // remains on disk.
                        File.Delete(txtDatei);
                    }
                    catch (System.IO.FileNotFoundException e1)
                    {
                        PublicCode.WriteErrorLog(e1.Message, ModulName, "DeleteLetter");
                    }
                    catch (Exception e1)
                    {
                        PublicCode.WriteErrorLog(e1.Message, ModulName, "DeleteLetter");
                    }
                    // Reloads the whole list with an empty filter, so a filter that was active
                    // before the delete is not reapplied.
                    this.RemoveGridRow();
                }
            }
        }

        //================================================================
        // Zeilenwert von ID holen
        //================================================================
        private String GetLetterID()
        {
            // Returns the sentinel "0" for an empty grid; callers compare against that string to
            // skip their work.
            if (this.kryptonDataGridView1.Rows.Count < 1) return "0";
            else return this.kryptonDataGridView1.CurrentRow.Cells["ColID"].Value.ToString();
        }

        //================================================================
        // Gridzeile neu holen
        //================================================================
        private void RemoveGridRow()
        {
            // Does not remove a single row: it reloads the whole grid without a filter.
            this.ExecuteQuery("");
        }

        //================================================================
        // Grid neu einlesen
        //================================================================
        private void RefreshGrid()
        {
            // Same reload as RemoveGridRow: all letters, current sort, no filter.
            this.ExecuteQuery("");
        }

        //================================================================
        // CopyLetter
        //================================================================
        private void CopyLetter()
        {
            String DatID;
            DatID = this.GetLetterID();
            // Nothing happens when the grid is empty.
            if (DatID != "0")
            {
                String DatName = KingNotesLetterPath + this.kryptonDataGridView1.CurrentRow.Cells["ColDatei"].Value.ToString();
                // A copy needs the source file on disk; otherwise only a warning is shown and no
                // record is created.
                if (!System.IO.File.Exists(DatName))
                {
                    MessageBox.Show("Achtung, Die Datei wurde nicht gefunden", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else this.AddNewLetter();
            }
        }

        //================================================================
        // AddNewLetter
        //================================================================
        private void AddNewLetter()
        {
            // A new record gets only the subject, category and description of the current row; the
            // customer fields are not copied.
            Document tmpDocument;
            tmpDocument = new Document();
            tmpDocument.Subject = this.kryptonDataGridView1.CurrentRow.Cells["ColBetreff"].Value.ToString();
            tmpDocument.Category = this.kryptonDataGridView1.CurrentRow.Cells["ColGruppe"].Value.ToString();
            tmpDocument.Description = this.kryptonDataGridView1.CurrentRow.Cells["ColBeschreibung"].Value.ToString();
            InitDocumentManager();
            // The returned ID is the new record's key; 0 is treated as a failed save and leads to
            // the save dialog below.
            Int32 DatID = DatController.DocumentMan.SaveAndGetLastDocumentID(tmpDocument);
            String SourceFile = KingNotesLetterPath + this.kryptonDataGridView1.CurrentRow.Cells["ColDatei"].Value.ToString();
            String PathFileName = "";
            if (DatID != 0)
            {
                tmpDocument.ID = DatID.ToString();
                // The ID is inserted before the extension: for ID 57 the name becomes Brief57.rtf
                // in the Briefe folder of the database path, the same folder as
                // KingNotesLetterPath.
                String newFileNameShort = @"Brief.rtf";
                String subDir = @"Briefe";
                newFileNameShort = newFileNameShort.Replace(".rtf", DatID.ToString() + ".rtf");
                PathFileName = KingNotesDatabasePath + @"\" + subDir + @"\" + newFileNameShort;
                // The returned Document carries the full path, while the database row gets only
                // the short name, matching how GetLetter prefixes the folder to ColDatei.
                tmpDocument.FileName = PathFileName;
                // Without the overwrite flag, File.Copy throws if a file with the new name already
                // exists, so the target must be new.
                System.IO.File.Copy(SourceFile, PathFileName);
                // Stores only the short file name in the new row, since the ID that is part of the
                // name exists only after the insert.
                String SqlString = String.Format("UPDATE Letters SET FileName = '{0}' WHERE ID = {1}", newFileNameShort, DatID);
                DatController.DocumentMan.UpdateDocumentDirect(SqlString);
                // Status and dates are set on the returned object here and are not read back from
                // the database.
                tmpDocument.Status = "0";
                tmpDocument.DateAdd = DateTime.Now;
                tmpDocument.LastUpdate = DateTime.Now;
                this.KingNotesLetter = tmpDocument;
                // Closes the dialog with OK so the caller can take the copy from KingNotesLetter.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // Without a new record, the user can still save a copy of the file anywhere; no
                // database row or property is changed in this branch.
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "*.rtf|*.rtf";
                dialog.Title = "Datei speichern...";
                dialog.OverwritePrompt = true;
                dialog.InitialDirectory = KingNotesDatabasePath + @"\Briefe";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    PathFileName = dialog.FileName;
                    if (!String.IsNullOrEmpty(PathFileName))
                    {
                        // Overwrite is allowed here because OverwritePrompt has already asked the
                        // user.
                        System.IO.File.Copy(SourceFile, PathFileName, true);
                    }
                }
            }
        }

        //================================================================
        // GetLetter
        //================================================================
        private void GetLetter()
        {
            // All errors are only logged, so a failed pick leaves KingNotesLetter and
            // WelleNexCustomer at their earlier values.
            try
            {
                Document tmpDocument;
                tmpDocument = new Document();
                String DatID = this.GetLetterID();
                // An empty grid leaves both properties untouched.
                if (DatID != "0")
                {
                    tmpDocument.ID = DatID;
                    String tmpKundenID = this.kryptonDataGridView1.CurrentRow.Cells["ColKundenID"].Value.ToString();
                    tmpDocument.CustomerID = tmpKundenID;
                    tmpDocument.CustomerShortData = this.kryptonDataGridView1.CurrentRow.Cells["ColKunde"].Value.ToString();
                    tmpDocument.Subject = this.kryptonDataGridView1.CurrentRow.Cells["ColBetreff"].Value.ToString(); ;
                    tmpDocument.Category = this.kryptonDataGridView1.CurrentRow.Cells["ColGruppe"].Value.ToString();
                    tmpDocument.Description = this.kryptonDataGridView1.CurrentRow.Cells["ColBeschreibung"].Value.ToString();
                    // As elsewhere, the stored name is relative, so the letter folder is prefixed
                    // to give the full file path.
                    tmpDocument.FileName = KingNotesLetterPath + this.kryptonDataGridView1.CurrentRow.Cells["ColDatei"].Value.ToString();
                    tmpDocument.Status = this.kryptonDataGridView1.CurrentRow.Cells["ColStatus"].Value.ToString();
                    // Dates are parsed only when the cell text is non-empty; DateTime.Parse uses
                    // the current culture, so the text must match it.
                    if (!String.IsNullOrEmpty(this.kryptonDataGridView1.CurrentRow.Cells["ColDateAdd"].Value.ToString()))
                        tmpDocument.DateAdd = DateTime.Parse(this.kryptonDataGridView1.CurrentRow.Cells["ColDateAdd"].Value.ToString());
                    if (!String.IsNullOrEmpty(this.kryptonDataGridView1.CurrentRow.Cells["ColLastUpdate"].Value.ToString()))
                        tmpDocument.LastUpdate = DateTime.Parse(this.kryptonDataGridView1.CurrentRow.Cells["ColLastUpdate"].Value.ToString());
                    this.KingNotesLetter = tmpDocument;
                    // An empty customer ID or "0" means the letter has no linked customer record.
                    if (tmpKundenID != String.Empty && tmpKundenID != "0")
                    {
                        this.InitCustomerManager();
                        // A linked customer is loaded from its repository; its KundenDaten is then
                        // taken from the letter's stored short data, or rebuilt when the letter
                        // has none.
                        this.WelleNexCustomer = DatController.CustomerMan.GetCustomerByID(tmpKundenID);
                        if (String.IsNullOrEmpty(tmpDocument.CustomerShortData))
                            this._WelleNexCustomer.BuildCustomerDataBlock();
                        else
                            this._WelleNexCustomer.KundenDaten = tmpDocument.CustomerShortData;
                    }
                    else
                    {
                        // Without a linked customer a placeholder with ID "0" is built, so the
                        // caller always gets a customer object carrying the letter's short data.
                        this._WelleNexCustomer = new Customer();
                        this._WelleNexCustomer.ID = "0";
                        this._WelleNexCustomer.KundenDaten = tmpDocument.CustomerShortData;
                    }
                }
            }
            catch (Exception e1)
            {
                PublicCode.WriteErrorLog(e1.Message, ModulName, "GetLetter");
            }
        }

        //================================================================
        // InitDocumentManager
        //================================================================
        private void InitDocumentManager()
        {
            // The repository is created once and reused by all later calls on this DataController.
            if (DatController.DocumentMan == null)
            {
                // The path must be set before SetDocumentRepository runs, and ClientID is assigned
                // right after it on the new repository.
                DatController.KingNotesDatabasePath = KingNotesDatabasePath;
                DatController.SetDocumentRepository();
                DatController.DocumentMan.ClientID = ClientID;
            }
        }

        //================================================================
        // InitCustomerManager
        //================================================================
        private void InitCustomerManager()
        {
            // Customers live in the separate WelleNex database, so this repository has its own path
            // and is created only when a letter with a customer is picked.
            if (DatController.CustomerMan == null)
            {
                // Set before SetCustomerRepository, which is called only when CustomerMan is still
                // null.
                DatController.WelleNexDatabasePath = WelleNexDatabasePath;
                DatController.SetCustomerRepository();
            }
        }
        #endregion
    }
}
