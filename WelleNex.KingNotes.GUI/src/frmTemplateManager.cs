/*
 * A Windows Forms dialog that lists the stored templates or text blocks of one type, previews the
 * selected RTF file and lets the user filter, delete, duplicate or pick an entry. The constructor
 * fixes the type and the folder that holds the files. Every grid reload goes through ExecuteQuery
 * and Showdata, which create the template repository on first use through InitTemplateManager.
 * Selection changes drive ShowInfos, which loads the file into the text control. Picking or
 * copying writes into the caller's KingNotesTemplate and, for text blocks, sets ContentText from
 * the RTF read back out of that control.
 */
using System;
using System.IO;
using System.Windows.Forms;
using WelleNex.KingNotes.BusinessLayer;
using TXTextControl;
using System.Data;
using System.Drawing.Imaging;
using System.Web; 

namespace WelleNex.KingNotes.GUI
{
    public partial class frmTemplateManager : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Holds the template repository (TemplateMan), which is created lazily by
        /// InitTemplateManager and not by the constructor.
        /// </summary>
        private DataController DatController;
        /// <summary>
        /// Selects the target folder, the window caption, the list passed to GetTemplateList and
        /// the DocType given to copies.
        /// </summary>
        private TemplateType TypeOfTemplate;
        /// <summary>
        /// Module name passed with every entry this form writes to the error log.
        /// </summary>
        private static string ModulName = "WelleNex.KingNotes.GUI.frmTemplateManager";
        private string KingNotesDatabasePath;
        /// <summary>
        /// Ends with a backslash so that the bare file names from the ColDatei column can be
        /// appended directly. It stays empty when the type is neither Template nor TextBlock.
        /// </summary>
        private string KingNotesTemplatePath = "";
        /// <summary>
        /// Stays false while the Load handler binds and lays out the grid, so SelectionChanged
        /// events fired during binding skip ShowInfos.
        /// </summary>
        private bool GridIsLoaded = false;
        private WelleNex.KingNotes.BusinessLayer.Template _KingNotesTemplate;
        /// <summary>
        /// Result object for the caller. The form only assigns its fields and never creates it, so
        /// the caller must set it before a pick or copy runs.
        /// </summary>
        public WelleNex.KingNotes.BusinessLayer.Template KingNotesTemplate
        {
            get { return _KingNotesTemplate; }
            set { _KingNotesTemplate = value; }
        }
        private string _ContentText;
        /// <summary>
        /// RTF text of the previewed entry, filled only when the form manages text blocks.
        /// </summary>
        public string ContentText
        {
            get { return _ContentText; }
            set { _ContentText = value; }
        }
        private bool _QuickInsertMode;
        /// <summary>
        /// Write-only flag that is read in the Load handler, so it has to be set before the form is
        /// shown for it to hide the editing controls.
        /// </summary>
        public bool QuickInsertMode
        {
            set { _QuickInsertMode = value; }
        }

        private System.ComponentModel.IContainer components = null;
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
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView kryptonDataGridView1;
        private System.Windows.Forms.Label label3;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cboPageZoom;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColGruppe;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColBeschreibung;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDatei;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDokumentTyp;

        /// <summary>
        /// Stores the caller's type and database path and derives the caption and template folder
        /// from them. With database path "D:\KN" and TemplateType.Template, the folder becomes
        /// "D:\KN\Vorlagen\".
        /// </summary>
        public frmTemplateManager(TemplateType typeOfTemplate, string kingNotesDatabasePath)
        {
            InitializeComponent();

            SetPalette();

            //Parameter vom Hauptmodul
            TypeOfTemplate = typeOfTemplate;
            KingNotesDatabasePath = kingNotesDatabasePath;

            //Caption und Templateverzeichnis
            if (typeOfTemplate == TemplateType.Template) 
            {
                KingNotesTemplatePath = KingNotesDatabasePath + "\\Vorlagen\\";
                this.Text = "Vorlagenverwaltung";
            }
            else if (typeOfTemplate == TemplateType.TextBlock) 
            {
                KingNotesTemplatePath = KingNotesDatabasePath + "\\Textbausteine\\";
                this.Text = "Textbausteinverwaltung";
            }
            
            // Only the controller is created here. The repository needs KingNotesDatabasePath,
            // which InitTemplateManager hands over on first use.
            DatController = new DataController();
        }

        #region Palette setzen
        /// <summary>
        /// Replaces the kryptonManager field with the global manager taken from a new frmPalette
        /// instance.
        /// </summary>
        private void SetPalette()
        {
            frmPalette palette = new frmPalette();
            this.kryptonManager = palette.GlobalManager;
        }
        #endregion

        /// <summary>
        /// Order matters here. The zoom list is filled first, then the layout manager is
        /// initialised for the form and grid, and the saved sort order is read before the first
        /// query. The grid layout is applied only after data is bound, and the preview is shown
        /// only after GridIsLoaded turns true.
        /// </summary>
        private void frmTemplateManager_Load(object sender, EventArgs e)
        {
            InitElements();

            /******** Layoutbereich ********/
            AppLayoutManager.InitForm(this);
            // Registers the grid with the layout manager using "Name" as its sort field. The call
            // to GetSQLOrderBy below depends on this registration.
            AppLayoutManager.InitGrid(this.Name, kryptonDataGridView1, "Name", 2, true, new string[] { "Name" }, null);
            AppLayoutManager.SetForm();

            // Grid Abfrage
            string sOrderBy = AppLayoutManager.GetSQLOrderBy();
            Showdata(sOrderBy, "");

            AppLayoutManager.SetGrid();
            /******** Ende Layoutbereich ********/

            GridIsLoaded = true;
            // Called directly because selection events raised while the grid was being bound were
            // ignored.
            ShowInfos();

            if (_QuickInsertMode) DisableElements();

            
        }

        private void frmTemplateManager_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Persists the grid and form layout so the next opening restores columns and sorting.
            AppLayoutManager.SaveLayoutValues(true);
        }

        #region ButtonEreignisse
        private void btnFindTemplate_Click(object sender, EventArgs e)
        {
            // The filter text is trimmed, so input made only of spaces acts like "show all".
            ExecuteQuery(txtFilter.Text.Trim());
        }

        private void btnAllTemplates_Click(object sender, EventArgs e)
        {
            ExecuteQuery("");
        }

        private void btnDeleteTemplate_Click(object sender, EventArgs e)
        {
            DeleteTemplate();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCopyTemplate_Click(object sender, EventArgs e)
        {
            CopyTemplate();
        }

        private void btnGetTemplate_Click(object sender, EventArgs e)
        {
            GetSelectedTemplate();
        }
        #endregion

        #region Datagrid Ereignisse
        /// <summary>
        /// Refreshes the preview and file labels for the newly current row once the initial load
        /// has finished.
        /// </summary>
        private void kryptonDataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (!GridIsLoaded) return;
            ShowInfos();
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it once this handler returns, so the result
        /// object is filled just before the dialog ends.
        /// </summary>
        private void kryptonDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            GetSelectedTemplate();
        }
        #endregion

        #region ComboBoxEreignisse
        private void cboPageZoom_SelectedValueChanged(object sender, EventArgs e)
        {
            PageZoom();
        }

        private void cboPageZoom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, so a typed zoom value takes effect without leaving the box.
            if (e.KeyChar == (char)13) PageZoom();
        }
        #endregion

        #region TextBoxEreignisse
        private void txtFilter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the filter box runs the same search as the find button.
            if (e.KeyChar == (char)13) ExecuteQuery(txtFilter.Text.Trim());
        }
        #endregion

        private void frmTemplateManager_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape and closes the form like the exit button.
            if (e.KeyChar == 27) this.Close();
        }

        private void frmTemplateManager_Shown(object sender, EventArgs e)
        {
            txtFilter.TextBox.Focus();
        }

        /// <summary>
        /// Moves the file info group into the right panel, removes the label borders and fills the
        /// zoom list. The list starts at 40%, the same value PageZoom falls back to.
        /// </summary>
        private void InitElements()
        {
            kHeadGrpFileInfo.Parent = kryptonPanelRight;

            lblFileName.BorderStyle = BorderStyle.None;
            lblCreateDate.BorderStyle = BorderStyle.None;
            lblChangeDate.BorderStyle = BorderStyle.None;
            lblFileSize.BorderStyle = BorderStyle.None;
            lblLAccessDate.BorderStyle = BorderStyle.None;

            //ComboBox Zoomwerte
            foreach (string item in new string[] { "30%", "40%", "50%", "60%", "75%", "100%", "150%", "200%", "250%", "300%", "400%" })
            {
                cboPageZoom.Items.Add(item);
            }
            //Start TX-Wert
            cboPageZoom.Text = "40%";
        }
        
        /// <summary>
        /// Reloads the grid from the repository using a sort clause and a filter. A null table
        /// leaves the previous rows in place. The count label reads, for example, "3 Einträge
        /// gefunden" for three rows, "1 Eintrag gefunden" for one, or the "none" text for zero.
        /// Exceptions are only logged. The wait cursor is then left as it was, but ExecuteQuery
        /// resets it afterwards.
        /// </summary>
        private void Showdata(string SortField, string Filter)
        {
            try 
            {
                InitTemplateManager();
                DataTable dt = DatController.TemplateMan.GetTemplateList(TypeOfTemplate, SortField, Filter);
                if (dt != null)
                {
                    kryptonDataGridView1.DataSource = dt;
                    lblFoundEntries.Visible = true;
                    if (kryptonDataGridView1.Rows.Count != 0)
                    {
                        if (kryptonDataGridView1.Rows.Count > 1) lblFoundEntries.Text = kryptonDataGridView1.Rows.Count + " Einträge gefunden";
                        else lblFoundEntries.Text = "1 Eintrag gefunden";
                    }
                    else lblFoundEntries.Text = "Keine Einträge gefunden";
                }

                // Hour-Glass ausschalten 
                Cursor.Current = Cursors.Default; 
            }
                
            catch (Exception ex)
            {
                PublicCode.WriteErrorLog(ex.Message, ModulName, "Showdata");
            }

        }

        /// <summary>
        /// Creates the repository only once. Later calls find TemplateMan set and do nothing, so
        /// every data access can call this method first without cost.
        /// </summary>
        private void InitTemplateManager()
        {
            if (DatController.TemplateMan == null)
            {
                DatController.KingNotesDatabasePath = KingNotesDatabasePath;
                DatController.SetTemplateRepository();
            }
        }

        private void ShowInfos()
        {
            // With no rows, the preview and file labels keep their previous values.
            // While the grid is rebound (Mono) rows can exist without a CurrentRow.
            if (kryptonDataGridView1.Rows.Count < 1 || kryptonDataGridView1.CurrentRow == null) return;
            
            // The file path is the template folder joined with the stored bare file name, for
            // example "D:\KN\Vorlagen\" plus "Vorlage17.rtf".
            string fileName = KingNotesTemplatePath + kryptonDataGridView1.CurrentRow.Cells["ColDatei"].Value.ToString();
            string CreateDate = "";
            string ChangeDate = "";
            string FileSize = "";
            string LastAccessDate = "";
            bool exists = false;

            if (!string.IsNullOrEmpty(fileName)) 
            {
                if (File.Exists(fileName))
                {
                    exists = true;
                    FileInfo fi = new FileInfo(fileName);
                    ChangeDate = fi.LastWriteTime.ToString();
                    CreateDate = fi.CreationTime.ToString();
                    LastAccessDate = fi.LastAccessTime.ToString();
                    // Converts bytes to kilobytes. For example, 2560 bytes gives 2.5, which the
                    // "n" format prints with the current culture's separators and default
                    // decimals.
                    double SizeKB = Convert.ToDouble(fi.Length);
                    SizeKB = (SizeKB / 1024);
                    FileSize = String.Format("{0:n} KByte", SizeKB);
                }
            }

            // An existing file is loaded as RTF into the preview. A missing file clears the
            // preview, and its path is still shown with empty date and size labels.
            if (exists) textControl1.Load(fileName, StreamType.RichTextFormat);
            else textControl1.Text = "";
                
            lblFileName.Text = fileName;
            lblCreateDate.Text = CreateDate;
            lblChangeDate.Text = ChangeDate;
            lblFileSize.Text = FileSize;
            lblLAccessDate.Text = LastAccessDate;
        }

        /// <summary>
        /// Reads the zoom from the combo box, for example "150%" becomes 150. Unparsable text such
        /// as "abc" falls back to 40. The value is clamped to the control's min and max constants
        /// and written back in normalised form, so typing "75" shows "75%".
        /// </summary>
        private void PageZoom()
        {
            int tmpZoom = 40;
            try
            {
                tmpZoom = int.Parse(cboPageZoom.Text.Replace("%",""));
            }
            catch { tmpZoom = 40; }
            if (tmpZoom < PublicConst.TX_CONTROL_MIN_ZOOM_PERCENT) tmpZoom = PublicConst.TX_CONTROL_MIN_ZOOM_PERCENT;
            if (tmpZoom > PublicConst.TX_CONTROL_MAX_ZOOM_PERCENT) tmpZoom = PublicConst.TX_CONTROL_MAX_ZOOM_PERCENT;
            cboPageZoom.Text = tmpZoom.ToString() + "%";
            // The text control takes the zoom factor as Int16, and the clamped value fits within
            // that range.
            textControl1.ZoomFactor = (Int16)tmpZoom;
        }
        #region Grid listener Actions
        /// <summary>
        /// Reuses the sort order currently held by the layout manager, so a filtered or reset query
        /// keeps the user's column sorting.
        /// </summary>
        private void ExecuteQuery(string Filter)
        {
            // Hourglass Cursor anzeigen
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            
            // Grid Abfrage
            string sOrderBy = AppLayoutManager.GetSQLOrderBy();
            Showdata(sOrderBy, Filter);

            // Hourglass Cursor wieder zurücksetzen
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Asks for confirmation, then removes the database row before deleting the RTF file.
        /// Errors while deleting the file are logged, and the grid is still reloaded without a
        /// filter. The returned row count is not checked.
        /// </summary>
        private void DeleteTemplate() 
        {
            string delId = GetTemplateID();
            if (delId != "0")
            {
                string Title = "Die Vorlage '" + kryptonDataGridView1.CurrentRow.Cells["ColName"].Value.ToString() + "'";
                string FileName = KingNotesTemplatePath + kryptonDataGridView1.CurrentRow.Cells["ColDatei"].Value.ToString();
                string TextConfirm = "{0} wird aus der Datenbank entfernt und die Datei '{1}' sofern vorhanden gelöscht.";
                string strExecConfirm = string.Format(TextConfirm, Title, FileName);

                DialogResult Msg = MessageBox.Show(strExecConfirm, "Löschvorgang bestätigen",
                                                   MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (Msg == DialogResult.OK)
                {
                    InitTemplateManager();
                    int DeletedRows = DatController.TemplateMan.DeleteTemplate(delId);
                    try
                    {
                        System.IO.File.Delete(FileName);
                    }
                    catch (System.IO.FileNotFoundException exNF) { PublicCode.WriteErrorLog(exNF.Message, ModulName, "DeleteTemplate"); }
                    catch (Exception ex) { PublicCode.WriteErrorLog(ex.Message, ModulName, "DeleteTemplate"); }

                    RemoveGridRow();
                }
            }
        }
        /// <summary>
        /// Returns "0" when the grid is empty, and otherwise the ID text of the current row.
        /// Callers treat "0" as "nothing selected" and only then read other cells of CurrentRow.
        /// </summary>
        private string GetTemplateID() 
        {
            if (kryptonDataGridView1.Rows.Count < 1) return "0";
            else return kryptonDataGridView1.CurrentRow.Cells["ColID"].Value.ToString();
        }
        
        /// <summary>
        /// Reloads the full list, which also drops any active filter.
        /// </summary>
        private void RemoveGridRow()
        {
            ExecuteQuery("");
        }
        /// <summary>
        /// Same unfiltered reload as RemoveGridRow.
        /// </summary>
        private void RefreshGrid()
        {
            ExecuteQuery("");
        }
        /// <summary>
        /// Duplicates the selected entry only when its RTF file exists on disk. Otherwise it warns
        /// and changes nothing.
        /// </summary>
        private void CopyTemplate() 
        {
            string curId = GetTemplateID();
            if (curId != "0")
            {
                //Zu kopierende Datei
                string FileToCopy = KingNotesTemplatePath + kryptonDataGridView1.CurrentRow.Cells["ColDatei"].Value.ToString();
                if (!File.Exists(FileToCopy))
                {
                    MessageBox.Show("Achtung, Die Datei wurde nicht gefunden", "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else AddNewTemplate();
            }
        }

        /// <summary>
        /// Inserts a new database record from the selected row's name, group and description, and
        /// uses the returned ID to name the copied file. When the ID is non-zero, the file is
        /// copied, the record's FileName is updated, the result object is filled and the dialog
        /// closes with OK. When the ID is zero, only a save dialog is offered to copy the file
        /// elsewhere, and the database and result object are left unchanged.
        /// </summary>
        private void AddNewTemplate()
        {
            WelleNex.KingNotes.BusinessLayer.Template NewTemplate;
            NewTemplate = new WelleNex.KingNotes.BusinessLayer.Template();

            NewTemplate.Name = kryptonDataGridView1.CurrentRow.Cells["ColName"].Value.ToString();
            NewTemplate.Category = kryptonDataGridView1.CurrentRow.Cells["ColGruppe"].Value.ToString();
            NewTemplate.Description = kryptonDataGridView1.CurrentRow.Cells["ColBeschreibung"].Value.ToString();
            NewTemplate.DocType = (Int16)TypeOfTemplate;

            InitTemplateManager();
            int Result = DatController.TemplateMan.SaveAndGetLastTemplateID(NewTemplate);

            //Zu kopierende Datei
            string FileToCopy = KingNotesTemplatePath + kryptonDataGridView1.CurrentRow.Cells["ColDatei"].Value.ToString();
            string SaveFileName = "";

            if (Result != 0) 
            {
                NewTemplate.ID = Result.ToString();

                string tmpFileName = "";
                // Inserts the new ID before the extension. For example, ID 17 gives
                // "Vorlage17.rtf" for templates or "Textbaustein17.rtf" for text blocks.
                if (TypeOfTemplate == TemplateType.Template) tmpFileName = "Vorlage.rtf".Replace(".rtf", Result.ToString() + ".rtf");
                if (TypeOfTemplate == TemplateType.TextBlock) tmpFileName = "Textbaustein.rtf".Replace(".rtf", Result.ToString() + ".rtf");
                
                string SubFolder = "";
                if (TypeOfTemplate == TemplateType.Template)
                {
                    NewTemplate.DocType = (int)TemplateType.Template;
                    SubFolder = "Vorlagen";
                }
                else if (TypeOfTemplate == TemplateType.TextBlock)
                {
                    NewTemplate.DocType = (int)TemplateType.TextBlock;
                    SubFolder = "Textbausteine";
                }

                //Datei speichern
                SaveFileName = KingNotesDatabasePath + "\\" + SubFolder + "\\" + tmpFileName;
                if (System.IO.File.Exists(SaveFileName)) 
                {
                    // An existing file with the target name is first backed up. The current date
                    // and time are appended before ".rtf" after colons become hyphens, spaces
                    // become underscores and dots become hyphens, which keeps the suffix usable in
                    // a file name.
                    string strCopyFileTo = SaveFileName.Replace(".rtf", "_" + DateTime.Now.ToString().Replace(":", "-").Replace(" ","_").Replace(".","-") + ".rtf");
                    System.IO.File.Copy(SaveFileName, strCopyFileTo);
                } //Datei vorhanden, kopieren
                
                // The result object gets the full path, while the database below stores only the
                // bare name, matching how the grid's ColDatei value is joined with the folder.
                NewTemplate.FileName = SaveFileName;
                // Overwrites the target, which is safe to do because any previous file was backed
                // up above.
                System.IO.File.Copy(FileToCopy, SaveFileName, true);
                //Dateinamen in der Datenbank eintragen
                string UpdateQuery = string.Format("UPDATE Templates SET FileName = '{0}' WHERE ID = {1}", tmpFileName, Result);
                DatController.TemplateMan.ExecuteQueryDirect(UpdateQuery);
                
                // _ContentText auf Inhalt der Datei setzen
                if (TypeOfTemplate == TemplateType.TextBlock) _ContentText = GetTextBlockContent();

                //Objekt zurückliefern
                _KingNotesTemplate.ID = NewTemplate.ID;
                _KingNotesTemplate.Name = NewTemplate.Name;
                _KingNotesTemplate.Category = NewTemplate.Category;
                _KingNotesTemplate.Description = NewTemplate.Description;
                _KingNotesTemplate.FileName = NewTemplate.FileName;

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else //Datei-Dialog anzeigen
            {
                SaveFileDialog dlgSave = new SaveFileDialog();
                dlgSave.Filter = "*.rtf|*.rtf";
                dlgSave.Title = "Datei speichern...";
                dlgSave.OverwritePrompt = true;
                // The start folder is the template folder regardless of the managed type.
                dlgSave.InitialDirectory = KingNotesDatabasePath + "\\Vorlagen";

                if (dlgSave.ShowDialog() == DialogResult.OK)
                {
                    SaveFileName = dlgSave.FileName;
                    if (!string.IsNullOrEmpty(SaveFileName)) 
                    {
                        System.IO.File.Copy(FileToCopy, SaveFileName, true);
                    }
                }
            }
            
        }

        /// <summary>
        /// Fills the result object with the current row's values and the full file path.
        /// ContentText is set outside the ID check, so it takes whatever the preview last showed.
        /// </summary>
        private void GetSelectedTemplate() 
        {
            string curId = GetTemplateID();
            if (curId != "0")
            {
                //Objekt zurückliefern
                _KingNotesTemplate.ID = curId;
                _KingNotesTemplate.Name = kryptonDataGridView1.CurrentRow.Cells["ColName"].Value.ToString();
                _KingNotesTemplate.Category = kryptonDataGridView1.CurrentRow.Cells["ColGruppe"].Value.ToString();
                _KingNotesTemplate.Description = kryptonDataGridView1.CurrentRow.Cells["ColBeschreibung"].Value.ToString();
                _KingNotesTemplate.FileName = KingNotesTemplatePath + kryptonDataGridView1.CurrentRow.Cells["ColDatei"].Value.ToString();
            }
            
            // _ContentText auf Inhalt der Datei setzen
            if (TypeOfTemplate == TemplateType.TextBlock) _ContentText = GetTextBlockContent();
        }

        
        /// <summary>
        /// Serialises the preview control's content to an RTF string. If that fails, the error is
        /// logged and an empty string is returned.
        /// </summary>
        private string GetTextBlockContent()
        {
            string tmpContent = "";
            try 
            {
                textControl1.Save(out tmpContent, StringStreamType.RichTextFormat);  
            }
            catch (Exception ex)
            {
                PublicCode.WriteErrorLog(ex.Message, ModulName, "GetTextBlockContent");
            }
            return tmpContent;
        }

        /// <summary>
        /// Quick-insert mode keeps only the grid, preview, pick and exit controls, hiding search,
        /// delete and copy.
        /// </summary>
        private void DisableElements() 
        {
            btnFindTemplate.Visible = false;
            btnAllTemplates.Visible = false;
            txtFilter.Visible = false;
            btnDeleteTemplate.Visible = false;
            btnCopyTemplate.Visible = false;
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
