/*
 * Manages the clients (Mandanten) of a KingNotes database, each tied to a WelleNex database
 * folder, and lets the user pick one. Load chooses one of three modes: selection-only when
 * clientIsMissing is true; first setup when SelectedClientID is 0, where saving creates the
 * Clients and ClientDocs tables, adds the first client and assigns existing documents to it; and
 * management, where a placeholder row at combo index 0 stands for adding a new client. Every
 * handler reads the shared ClientList table by the combo's SelectedIndex and by column position,
 * so the binding and the row order must stay in step. A successful pick or exit sets DialogResult
 * to OK, and the caller reads the chosen client from the Selected* properties.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Global = WelleNex.KingNotes.BusinessLayer.PublicCode;

namespace WelleNex.KingNotes.GUI
{
    /// <summary>
    /// Setting DialogResult to OK in btnSetClient_Click and ExitForm ends the form when it was
    /// opened with ShowDialog. Callers read the Selected* properties afterwards.
    /// </summary>
    public class frmSetClient : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Passed as the module name to Global.WriteErrorLog.
        /// </summary>
        private string ModulName = "WelleNex.KingNotes.GUI.frmSetClient";
        /// <summary>
        /// German user texts. ErrorMessage and FileNotFoundMessage are shown through
        /// errorProvider1, the InfoText* strings go to lblInfo, and the rest appear in message
        /// boxes titled with MessageBoxTitle.
        /// </summary>
        private string ErrorMessage = "Geben Sie bitte einen gültigen Wert ein.";
        private string FileNotFoundMessage = "Ungültiges Verzeichnis (Die WelleNex Datenbank 'main.mdb' existiert im ausgewählten Ordner nicht.";
        private string DBWriteErrorMessage = "Achtung, ein Fehler ist beim Speichern der Daten aufgetreten.";
        private string DBReadErrorMessage = "Achtung, ein Fehler ist beim Lesen der Daten aufgetreten.";
        private string InfoTextManage = "Hier können Sie Ihre Mandanten verwalten.\nPro Mandant können Sie hier die passende Datenbank aus WelleNex zuweisen.";
        private string InfoTextFirstClient = "Bitte richten Sie nun Ihren ersten Mandanten (Ihre jetzige Firma) ein.\nDie bestehenden Briefe werden diesem Mandanten zugewiesen.";
        private string InfoTextSelect = "Bitte wählen sie einen Mandanten aus und \nklicken Sie danach auf [Ausgewählten Mandanten jetzt verwenden]";
        private string DBLookTableMessage = "Achtung, ein Fehler ist beim Speichern der Daten aufgetreten.\nNicht Alle vorhandenen Dokumente konnten in der Datenbank zu dem Mandanten zugewiesen werden.";
        private string DBClientTableMessage = "Achtung, ein Fehler ist beim Speichern der Daten aufgetreten.\nDie Tabelle 'Clients' für die Mandantenverwaltung konnte in der Datenbank nicht angelegt werden.";
        private string DefaultClientIsMissing = "Bitte wählen sie einen Mandanten aus und klicken Sie danach auf [Ausgewählten Mandanten jetzt verwenden]";
        private string TooMuchDefaultClients = "Achtung, es kann nur ein Mandant als Standard verwendet werden.\nBitte korrigieren sie die Eingabe.";
        private string DataChangesMessage = "Möchten Sie die Änderungen speichern?.";
        private string MessageBoxTitle = "Mandantenverwaltung";
        
        /// <summary>
        /// Given to DatController in InitManagers before any repository is set up.
        /// </summary>
        private string KingNotesDatabasePath;
        private WelleNex.KingNotes.BusinessLayer.DataController DatController;
        /// <summary>
        /// The table bound to cboClientList, so combo index N is row N. FillClientList and
        /// FillClientListAndWait replace it with a fresh table on each call.
        /// </summary>
        private DataTable ClientList;
        /// <summary>
        /// True once the client tables exist. GetSettings sets it from the incoming ID, and
        /// InitAndFillNewTables sets it after the first setup succeeds. SaveClient and ExitForm
        /// branch on it.
        /// </summary>
        private bool ImplementClients = false;
        /// <summary>
        /// Selects selection-only mode. It is fixed at construction and read in Load,
        /// btnSetClient_Click and cboClientList_SelectedIndexChanged.
        /// </summary>
        private bool ClientIsMissing;
        
        /// <summary>
        /// These fields are inputs and outputs at once: the caller's ID and path choose and prefill
        /// the mode, and a successful pick overwrites them.
        /// </summary>
        private string _SelectedClientPath;
        private int _SelectedClientID;
        private string _SelectedClientName;

        private System.ComponentModel.IContainer components = null;
        private KryptonManager kryptonManager;
        private KryptonPanel kryptonPanel;
        private KryptonButton btnCancel;
        private KryptonLabel lblFormSubject;
        private PictureBox picHeader;
        private KryptonTextBox txtClientName;
        private KryptonComboBox cboClientList;
        private KryptonButton btnSave;
        private KryptonLabel kryptonLabel3;
        private KryptonTextBox txtDescription;
        private KryptonLabel kryptonLabel1;
        private KryptonLabel lblUserName;
        private KryptonTextBox txtNetworkPath;
        private KryptonButton btnOpenFolder;
        private KryptonLabel lblInfo;
        private KryptonButton btnDelete;
        private KryptonCheckBox chkDefaultClient;
        private KryptonLabel lblClientName;
        private ErrorProvider errorProvider1;
        private KryptonButton btnSetClient;

        /// <summary>
        /// Before the form is shown, this prefills the folder for first setup. After OK it holds
        /// the chosen client's DataPath.
        /// </summary>
        public string SelectedClientPath
        {
          get { return _SelectedClientPath; }
          set { _SelectedClientPath = value; }
        }

        /// <summary>
        /// 0 on entry selects first setup. The value becomes 1 after the first client is created,
        /// or the picked client's ID after btnSetClient_Click.
        /// </summary>
        public int SelectedClientID
        {
          get { return _SelectedClientID; }
          set { _SelectedClientID = value; }
        }

        /// <summary>
        /// Written only by btnSetClient_Click, from the combo's displayed text.
        /// </summary>
        public string SelectedClientName
        {
          get { return _SelectedClientName; }
          set { _SelectedClientName = value; }
        }

        /// <summary>
        /// InitManagers must follow the assignment of DatController and KingNotesDatabasePath,
        /// because it uses both. Reading the client list is deferred to Load, which runs after the
        /// caller has had the chance to set the Selected* properties.
        /// </summary>
        public frmSetClient(string kingNotesDatabasePath, bool clientIsMissing)
        {
            InitializeComponent();
            SetPalette();
            ClientIsMissing = clientIsMissing;
            
            KingNotesDatabasePath = kingNotesDatabasePath;
            DatController = new WelleNex.KingNotes.BusinessLayer.DataController();
            InitManagers();
        }
        #region Procedures

        /// <summary>
        /// kryptonManager is assigned only here, from the GlobalManager of a new frmPalette.
        /// </summary>
        private void SetPalette()
        {
          frmPalette myP = new frmPalette();
          kryptonManager = myP.GlobalManager;
        }

        /// <summary>
        /// Layout is applied first. Then ClientIsMissing decides between the management or
        /// first-setup path (GetSettings) and the pick-only path.
        /// </summary>
        private void frmSetClient_Load(object sender, EventArgs e)
        {
          AppLayoutManager.InitForm(this);
          AppLayoutManager.SetForm();
          if (!ClientIsMissing)
            GetSettings();
          else
            FillClientListAndWait();
        }

        /// <summary>
        /// The layout is saved whenever the form closes, whichever button or key caused it.
        /// </summary>
        private void frmSetClient_FormClosed(object sender, FormClosedEventArgs e)
        {
            AppLayoutManager.SaveLayoutValues(false);
        }

        private void frmSetClient_KeyPress(object sender, KeyPressEventArgs e)
        {
          // 27 is the Escape character; KeyPreview is true, so the form sees it before the focused
          // control.
          if (e.KeyChar == 27) this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            ExitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int selectedIndex = cboClientList.SelectedIndex;
            // Index 0 is the placeholder row, with nothing stored to delete.
            if (selectedIndex == 0) return;
            // On success DeleteClient reloads the list, which moves the selection back to the
            // placeholder.
            DeleteClient(selectedIndex);
        }

        /// <summary>
        /// Old error icons are cleared first, so a corrected field no longer shows one. A name is
        /// required, and the chosen folder must contain the database file before SaveClient runs.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
          errorProvider1.Clear();

          if (string.IsNullOrEmpty(txtClientName.Text))
          {
            errorProvider1.SetError(txtClientName, ErrorMessage);
            return;
          }

          if (DatController != null)
          {
            // The expected database file name depends on IsKBNew: main.accdb when it is true,
            // main.mdb otherwise. Without a DatController the file check is skipped.
            string fName = Path.Combine(txtNetworkPath.Text, (DatController.IsKBNew ? "main.accdb" : "main.mdb"));
            if (!File.Exists(fName))
            {
              errorProvider1.SetError(txtNetworkPath, FileNotFoundMessage);
              return;
            }
          }

          SaveClient();
          
        }

        /// <summary>
        /// The dialog opens at the current path text. The chosen folder is taken even when the
        /// database file is missing; only an error icon is set, and btnSave_Click checks again.
        /// </summary>
        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
          FolderBrowserDialog myFB = new FolderBrowserDialog();
          myFB.Description = "Wo sind die Mandanten Daten?\nBitte [Database] Ordner wählen";
          myFB.SelectedPath = txtNetworkPath.Text;
          if (myFB.ShowDialog() == DialogResult.OK)
          {
            errorProvider1.Clear();
            txtNetworkPath.Text = myFB.SelectedPath;
            string dbName = (DatController != null && DatController.IsKBNew) ? "main.accdb" : "main.mdb";
            if (!File.Exists(System.IO.Path.Combine(myFB.SelectedPath, dbName)))
            {
              errorProvider1.SetError(txtNetworkPath, FileNotFoundMessage);
            }
          }
        }

        private void btnSetClient_Click(object sender, EventArgs e)
        {
            int SelectedIndex = cboClientList.SelectedIndex;
          if (!ClientIsMissing)
          {
            // Outside selection-only mode, unsaved edits are offered for saving first. Returning
            // false from LastCheck means the user cancelled.
            if (SelectedIndex == 0) return;
            object selectedValue = cboClientList.SelectedValue;
            if (!LastCheck()) return;
            // LastCheck may call SaveClient, which reloads ClientList and resets the selection to
            // 0. Restoring by SelectedValue (the ID) finds the same client in the new table, and
            // SelectedIndex is read again for its new row position.
            cboClientList.SelectedValue = selectedValue;
            SelectedIndex = cboClientList.SelectedIndex;
          }
          
          // Columns are read by position: 0 ID, 1 ClientName, 2 DataPath, 3 Description, 4
          // IsDefault. GetClientList and the fallback table in FillClientList must keep this
          // order.
          string clientPath = ClientList.Rows[SelectedIndex].ItemArray[2].ToString();
          // The Selected* values change only when the stored path is non-empty; otherwise the
          // earlier values stay.
          if (!String.IsNullOrEmpty(clientPath))
          {
            _SelectedClientPath = clientPath;
            // SelectedValue is the ID column, because ValueMember is "ID". The name is the
            // displayed text from DisplayMember "ClientName".
            _SelectedClientID = Convert.ToInt32(cboClientList.SelectedValue);
            _SelectedClientName = cboClientList.Text;
          }
          this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// This also runs when a DataSource is bound, not only on user choice, so ClientList must
        /// already hold the bound table. It copies the selected row into the edit fields.
        /// </summary>
        private void cboClientList_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = cboClientList.SelectedIndex;
          
          if (!ClientIsMissing)
          {
            // The placeholder row can be neither used nor deleted.
            btnSetClient.Enabled = (selectedIndex != 0);
            btnDelete.Enabled = (selectedIndex != 0);

            // In management mode the placeholder's caption is not copied into the name box, so a
            // new client starts with an empty name.
            if (selectedIndex == 0)
              txtClientName.Text = "";
            else
              txtClientName.Text = ClientList.Rows[selectedIndex].ItemArray[1].ToString();
          }
          else
          {
            txtClientName.Text = ClientList.Rows[selectedIndex].ItemArray[1].ToString();
          }
          txtNetworkPath.Text = ClientList.Rows[selectedIndex].ItemArray[2].ToString();
          txtDescription.Text = ClientList.Rows[selectedIndex].ItemArray[3].ToString();
          // The placeholder row stores false here, so choosing "new client" clears the checkbox.
          chkDefaultClient.Checked = Convert.ToBoolean(ClientList.Rows[selectedIndex].ItemArray[4]);
        }
        
        /// <summary>
        /// The path is handed to DatController before the three repository setups. ClientMan and
        /// DocumentMan are used by the rest of the form afterwards.
        /// </summary>
        private void InitManagers()
        {
          DatController.KingNotesDatabasePath = KingNotesDatabasePath;
          DatController.SetClientRepository();
          DatController.SetDocumentRepository();
          DatController.SetTemplateRepository();
        }

        private void GetSettings()
        {
          // Load runs after the constructor, so the caller must set SelectedClientID and
          // SelectedClientPath before showing the form. An ID of 0 selects first-setup mode, with
          // no client tables yet.
          ImplementClients = (_SelectedClientID != 0);

          // With an ID of 0, none of ClientList, the data source or the combo is set up. Handlers
          // that index ClientList therefore must not run before a save succeeds.
          if (ImplementClients)
            FillClientList();
          else
          {
            // First setup hides the client list. The new client is prefilled with the current path
            // and marked as default, since it becomes the only client.
            SetClientListEnabled(false);
            txtNetworkPath.Text = _SelectedClientPath;
            chkDefaultClient.Checked = true;
          }
        }

        /// <summary>
        /// In selection-only mode editing is locked and cancel is disabled, so a client has to be
        /// picked. Cancel is enabled again only when the list comes back empty.
        /// </summary>
        private void FillClientListAndWait()
        {
          txtClientName.Enabled = false;
          txtNetworkPath.Enabled = false;
          txtDescription.Enabled = false;
          chkDefaultClient.Enabled = false;
          btnOpenFolder.Enabled = false;
          btnDelete.Enabled = false;
          btnSave.Enabled = false;
          btnCancel.Enabled = false;
          lblFormSubject.Text = "Mandanten auswählen";
          lblInfo.Text = InfoTextSelect;

          // No placeholder row is added here, so in this mode index 0 is a real client, and
          // btnSetClient_Click and cboClientList_SelectedIndexChanged accept it.
          ClientList = DatController.ClientMan.GetClientList("ClientName");
          if (ClientList.Rows.Count != 0)
          {
            // ClientList is assigned before DataSource, because binding raises
            // SelectedIndexChanged, which indexes into ClientList.
            cboClientList.DataSource = ClientList;
            cboClientList.DisplayMember = "ClientName";
            cboClientList.ValueMember = "ID";
            cboClientList.SelectedIndex = 0;
          }
          else
          {
            btnCancel.Enabled = true;
            btnSetClient.Enabled = false;
            // An empty result counts as a read error. Use is disabled and cancel is re-enabled, so
            // closing is the only way out.
            MessageBox.Show(DBReadErrorMessage, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
        }

        private void FillClientList()
        {
          // Any placeholder row from an earlier fill is dropped, because the table is replaced by
          // a fresh query result.
          ClientList = DatController.ClientMan.GetClientList("ClientName");

          if (ClientList.Rows.Count == 0)
          {
            // With no stored clients, an empty table with the same columns and order is built so
            // that the placeholder row can still be added and bound.
            ClientList = new DataTable("Clients");

            DataColumn dc;
            dc = new DataColumn();
            dc.DataType = System.Type.GetType("System.Int32");
            dc.ColumnName = "ID";
            ClientList.Columns.Add(dc);

            dc = new DataColumn();
            dc.DataType = System.Type.GetType("System.String");
            dc.ColumnName = "ClientName";
            ClientList.Columns.Add(dc);

            dc = new DataColumn();
            dc.DataType = System.Type.GetType("System.String");
            dc.ColumnName = "DataPath";
            ClientList.Columns.Add(dc);

            dc = new DataColumn();
            dc.DataType = System.Type.GetType("System.String");
            dc.ColumnName = "Description";
            ClientList.Columns.Add(dc);

            dc = new DataColumn();
            dc.DataType = System.Type.GetType("System.Boolean");
            dc.ColumnName = "IsDefault";
            ClientList.Columns.Add(dc);
          }
          
          // Row 0 of the combo is always this placeholder with ID 0, so SelectedIndex 0 means
          // "create a new client" and indexes 1..n map straight onto rows 1..n of ClientList.
          // Every "SelectedIndex == 0" check in this form depends on that.
          DataRow dr = ClientList.NewRow();
          dr["ID"] = 0;
          dr["ClientName"] = "- Neuer Mandant anlegen -";
          dr["DataPath"] = "";
          dr["Description"] = "";
          dr["IsDefault"] = false;

          // With loaded rows, InsertAt puts the placeholder first and shifts the stored clients to
          // indexes 1..n. With no rows, Add gives the same layout.
          if (ClientList.Rows.Count == 0)
          {
            ClientList.Rows.Add(dr);
          }
          else
          {
            ClientList.Rows.InsertAt(dr, 0);
          }

          // Binding raises SelectedIndexChanged. Setting index 0 afterwards leaves the edit fields
          // and the button states matching the placeholder.
          cboClientList.DataSource = ClientList;
          cboClientList.DisplayMember = "ClientName";
          cboClientList.ValueMember = "ID";
          cboClientList.SelectedIndex = 0;
        }
        
        /// <summary>
        /// Enables or locks all editing controls at once. Delete and use also need a real client,
        /// meaning an index above the placeholder.
        /// </summary>
        private void SetElements(bool Checked)
        {
          cboClientList.Enabled = Checked;
          txtClientName.Enabled = Checked;
          txtNetworkPath.Enabled = Checked;
          txtDescription.Enabled = Checked;
          chkDefaultClient.Enabled = Checked;
          btnOpenFolder.Enabled = Checked;
          btnDelete.Enabled = Checked && cboClientList.SelectedIndex > 0;
          btnSave.Enabled = Checked;
          btnSetClient.Enabled = Checked && cboClientList.SelectedIndex > 0;
        }

        /// <summary>
        /// true gives the management look (list usable, caption "Beenden"). false gives the
        /// first-setup look (list locked, caption "Abbrechen").
        /// </summary>
        private void SetClientListEnabled(bool Enabled)
        {
          cboClientList.Enabled = Enabled;
          lblClientName.Enabled = Enabled;
          btnDelete.Enabled = Enabled;
          btnSetClient.Enabled = Enabled;
          if (Enabled)
          {
            lblInfo.Text = InfoTextManage;
            btnCancel.Text = "Beenden";
          }
          else
          {
            lblInfo.Text = InfoTextFirstClient;
            btnCancel.Text = "Abbrechen";
          }
        }

        /// <summary>
        /// Access SQL DDL (AUTOINCREMENT, TEXT WITH COMPRESSION, MEMO, YESNO). The first five
        /// columns are declared in the order the positional reads expect: ID, ClientName, DataPath,
        /// Description, IsDefault.
        /// </summary>
        private void InsertClientsTable() 
        {
          // The lengths 50 and 255 match the MaxLength of txtClientName and txtNetworkPath. New
          // rows are Enabled by default, which the default count in ExitForm depends on.
          string SqlString = "CREATE TABLE Clients (ID AUTOINCREMENT,ClientName TEXT(50) WITH COMPRESSION NULL,DataPath TEXT(255) WITH COMPRESSION NULL,Description MEMO WITH COMPRESSION NULL,IsDefault YESNO DEFAULT FALSE, Enabled YESNO DEFAULT TRUE, PRIMARY KEY (ID));";
          DatController.ClientMan.ExecuteQueryDirect(SqlString);
        }
        
        /// <summary>
        /// A link table: each row ties one document, given by DocType and DocID, to one ClientID.
        /// All three are required.
        /// </summary>
        private void InsertLookTable()
        {
          string SqlString = "CREATE TABLE ClientDocs (ID AUTOINCREMENT,DocType LONG NOT NULL ,DocID LONG NOT NULL ,ClientID LONG NOT NULL ,PRIMARY KEY (ID));";
          DatController.ClientMan.ExecuteQueryDirect(SqlString);
        }

        /// <summary>
        /// Column 0 of dt is taken as the document ID. An empty table counts as success; otherwise
        /// every row must be written, e.g. 12 rows need 12 affected records.
        /// </summary>
        private bool UpdateLookTable(DataTable dt, int DocType)
        {
          int dtRows = dt.Rows.Count;
          if (dtRows != 0)
          {
            List<WelleNex.KingNotes.BusinessLayer.ClientDoc> docs = new List<WelleNex.KingNotes.BusinessLayer.ClientDoc>();
            for (int i = 0; i < dtRows; i++)
            {
              WelleNex.KingNotes.BusinessLayer.ClientDoc doc = new WelleNex.KingNotes.BusinessLayer.ClientDoc();
              doc.DocType = DocType;
              // All existing documents go to client ID 1. This relies on the first row added to
              // the freshly created AUTOINCREMENT Clients table getting ID 1.
              doc.ClientID = 1;
              doc.DocID = Convert.ToInt32(dt.Rows[i].ItemArray[0]);
              docs.Add(doc);
            }
            // One call writes the whole list. A partial write, for example 11 of 12 rows, makes
            // the method return false.
            int AffectedRecords = DatController.ClientMan.WriteClientDocs(docs);
            return (AffectedRecords == dtRows);
          }
          return true;
        }

        /// <summary>
        /// Order matters: both tables must exist before the first client is added, and documents
        /// are assigned only after that insert reports exactly one row. Document assignment is
        /// skipped if the insert fails.
        /// </summary>
        private void InitAndFillNewTables(WelleNex.KingNotes.BusinessLayer.Client currentClient)
        {
          InsertClientsTable();
          InsertLookTable();
          int AffectedRecords = DatController.ClientMan.AddClient(currentClient);
          if (AffectedRecords != 1)
          {
            Global.WriteErrorLog("DatController.ClientMan.AddClient : AffectedRecords != 1", ModulName, "InitAndFillNewTables");
            MessageBox.Show(DBClientTableMessage, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
          }
          else
          {
            // These documents are recorded with DocType 1, and their IDs come from column 0 of
            // this table.
            DataTable dt = DatController.DocumentMan.GetDocumentList("ID", "");
            if (!UpdateLookTable(dt, 1))
            {
              Global.WriteErrorLog("UpdateLookTable 1", ModulName, "InitAndFillNewTables");
              MessageBox.Show(DBLookTableMessage, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
              // Client ID 1 matches the ClientID hard-set in UpdateLookTable. From here on, saves
              // go through add and update. On either failure above, ImplementClients stays false,
              // so a later save takes this first-setup path again.
              _SelectedClientID = 1;
              SetClientListEnabled(true);
              ImplementClients = true;
            }
          }
        }
        
        private void ExitForm()
        {
          // Before client tables exist, the dialog closes without the default check and without
          // setting DialogResult.OK.
          if (ImplementClients)
          {
            if (!LastCheck()) return;

            // Only enabled clients count. Closing is refused unless exactly one of them is marked
            // as default; for example, 0 or 2 defaults keep the dialog open.
            string qry = "SELECT COUNT(IsDefault) AS Tot FROM Clients WHERE Enabled = True AND IsDefault = True";
            // The cast unboxes, so GetSingleData must return a boxed Int32 for this query.
            int DefaultCount = (int)DatController.ClientMan.GetSingleData(qry, 2);
            if (DefaultCount > 1)
            {
              MessageBox.Show(TooMuchDefaultClients, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
              return;
            }
            if (DefaultCount < 1)
            {
              MessageBox.Show(DefaultClientIsMissing, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
              return;
            }

            this.DialogResult = DialogResult.OK;
          }
          this.Close();
        }

        private void DeleteClient(int SelectedIndex)
        {
          // The client's ID from column 0 is passed, not the combo index.
          string ClientID = ClientList.Rows[SelectedIndex].ItemArray[0].ToString();
          int AffectedRecords = DatController.ClientMan.DeleteClient(ClientID);
          // Zero affected rows counts as failure and keeps the list as it is. Any other count
          // reloads it.
          if (AffectedRecords == 0)
          {
            MessageBox.Show(DBWriteErrorMessage, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
          else
            FillClientList();
        }
        
        /// <summary>
        /// The Client is built from the edit fields, and Enabled is set to true on every save,
        /// including updates.
        /// </summary>
        private void SaveClient()
        {
          WelleNex.KingNotes.BusinessLayer.Client currentClient = new WelleNex.KingNotes.BusinessLayer.Client();
          currentClient.ClientName = txtClientName.Text;
          currentClient.DataPath = txtNetworkPath.Text;
          currentClient.Description = txtDescription.Text;
          currentClient.IsDefault = chkDefaultClient.Checked;
          currentClient.Enabled = true;

          int AffectedRecords = 0;
          
          // Before client tables exist, saving runs the first-setup path instead of adding or
          // updating a client.
          if (ImplementClients)
          {
            int SelectedIndex = cboClientList.SelectedIndex;
            if (SelectedIndex == 0)
            {
              AffectedRecords = DatController.ClientMan.AddClient(currentClient);
            }
            else
            {
              // Updates are keyed by the row's ID column, not by the combo index.
              currentClient.ID = ClientList.Rows[SelectedIndex].ItemArray[0].ToString();
              AffectedRecords = DatController.ClientMan.UpdateClient(currentClient);
            }

            // On failure the method returns before reloading, so the user's edits stay in the
            // fields.
            if (AffectedRecords == 0)
            {
              MessageBox.Show(DBWriteErrorMessage, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
              return;
            }
          }
          else
          {
            InitAndFillNewTables(currentClient);
          }
          // Reloading resets the selection to the placeholder row, index 0.
          FillClientList();
        }

        /// <summary>
        /// Compares the edit fields with the stored row. Yes saves and continues, No drops the
        /// edits and continues, and Cancel stops the caller. The placeholder row never prompts.
        /// </summary>
        private bool LastCheck()
        {
          int currIndex = cboClientList.SelectedIndex;
          bool Equal = true;
          if (currIndex != 0)
          {
            // Stored values are compared through ToString, so a DBNull column compares equal to an
            // empty text box.
            Equal = (txtClientName.Text == ClientList.Rows[currIndex].ItemArray[1].ToString() &&
                                 txtNetworkPath.Text == ClientList.Rows[currIndex].ItemArray[2].ToString() &&
                                 txtDescription.Text == ClientList.Rows[currIndex].ItemArray[3].ToString() &&
                                 chkDefaultClient.Checked == Convert.ToBoolean(ClientList.Rows[currIndex].ItemArray[4]));
            if (!Equal)
            {
              DialogResult dlgResult = MessageBox.Show(DataChangesMessage, MessageBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
              // SaveClient returns nothing, so Yes returns true even if that save reported an
              // error.
              if (dlgResult == DialogResult.Yes) SaveClient();
              return (dlgResult != DialogResult.Cancel);
            }
          }
          return true;
        }
        #endregion Procedures

        /// <summary>
        /// components holds errorProvider1. base.Dispose disposes the panel and its child controls
        /// through the form's Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
          if (disposing && (components != null))
          {
            components.Dispose();
          }
          base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the event handlers. KeyPreview lets the form catch Escape,
        /// and ControlBox is false, so the form closes through btnCancel, Escape or a DialogResult.
        /// MaxLength 50 on the name and 255 on the path match the Clients table columns.
        /// </summary>
        private void InitializeComponent()
        {
          this.components = new System.ComponentModel.Container();
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetClient));
          this.kryptonPanel = new KryptonPanel();
          this.btnSetClient = new KryptonButton();
          this.lblClientName = new KryptonLabel();
          this.btnDelete = new KryptonButton();
          this.chkDefaultClient = new KryptonCheckBox();
          this.txtClientName = new KryptonTextBox();
          this.cboClientList = new KryptonComboBox();
          this.btnSave = new KryptonButton();
          this.kryptonLabel3 = new KryptonLabel();
          this.txtDescription = new KryptonTextBox();
          this.kryptonLabel1 = new KryptonLabel();
          this.lblUserName = new KryptonLabel();
          this.txtNetworkPath = new KryptonTextBox();
          this.btnOpenFolder = new KryptonButton();
          this.lblInfo = new KryptonLabel();
          this.lblFormSubject = new KryptonLabel();
          this.picHeader = new PictureBox();
          this.btnCancel = new KryptonButton();
          this.errorProvider1 = new ErrorProvider(this.components);
          ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
          this.kryptonPanel.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.picHeader)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
          this.SuspendLayout();
          // 
          // kryptonPanel
          // 
          this.kryptonPanel.Controls.Add(this.btnSetClient);
          this.kryptonPanel.Controls.Add(this.lblClientName);
          this.kryptonPanel.Controls.Add(this.btnDelete);
          this.kryptonPanel.Controls.Add(this.chkDefaultClient);
          this.kryptonPanel.Controls.Add(this.txtClientName);
          this.kryptonPanel.Controls.Add(this.cboClientList);
          this.kryptonPanel.Controls.Add(this.btnSave);
          this.kryptonPanel.Controls.Add(this.kryptonLabel3);
          this.kryptonPanel.Controls.Add(this.txtDescription);
          this.kryptonPanel.Controls.Add(this.kryptonLabel1);
          this.kryptonPanel.Controls.Add(this.lblUserName);
          this.kryptonPanel.Controls.Add(this.txtNetworkPath);
          this.kryptonPanel.Controls.Add(this.btnOpenFolder);
          this.kryptonPanel.Controls.Add(this.lblInfo);
          this.kryptonPanel.Controls.Add(this.lblFormSubject);
          this.kryptonPanel.Controls.Add(this.picHeader);
          this.kryptonPanel.Controls.Add(this.btnCancel);
          this.kryptonPanel.Dock = DockStyle.Fill;
          this.kryptonPanel.Location = new Point(0, 0);
          this.kryptonPanel.Name = "kryptonPanel";
          this.kryptonPanel.Size = new Size(630, 441);
          this.kryptonPanel.StateNormal.Image = ((Image)(resources.GetObject("kryptonPanel.StateNormal.Image")));
          this.kryptonPanel.StateNormal.ImageStyle = PaletteImageStyle.CenterMiddle;
          this.kryptonPanel.TabIndex = 0;
          // 
          // btnSetClient
          // 
          this.btnSetClient.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
          this.btnSetClient.DialogResult = DialogResult.None;
          this.btnSetClient.Location = new Point(334, 389);
          this.btnSetClient.Name = "btnSetClient";
          this.btnSetClient.Size = new Size(274, 40);
          this.btnSetClient.TabIndex = 130;
          this.btnSetClient.Text = "Ausgewählten Mandanten jetzt verwenden";
          this.btnSetClient.Values.ExtraText = "";
          this.btnSetClient.Values.Image = ((Image)(resources.GetObject("btnSetClient.Values.Image")));
          this.btnSetClient.Values.ImageStates.ImageCheckedNormal = null;
          this.btnSetClient.Values.ImageStates.ImageCheckedPressed = null;
          this.btnSetClient.Values.ImageStates.ImageCheckedTracking = null;
          this.btnSetClient.Values.Text = "Ausgewählten Mandanten jetzt verwenden";
          this.btnSetClient.Click += new EventHandler(this.btnSetClient_Click);
          // 
          // lblClientName
          // 
          this.lblClientName.Location = new Point(27, 140);
          this.lblClientName.Name = "lblClientName";
          this.lblClientName.Size = new Size(130, 19);
          this.lblClientName.TabIndex = 128;
          this.lblClientName.Text = "vorhandene Mandanten";
          this.lblClientName.Values.ExtraText = "";
          this.lblClientName.Values.Image = null;
          this.lblClientName.Values.Text = "vorhandene Mandanten";
          // 
          // btnDelete
          // 
          this.btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
          this.btnDelete.Location = new Point(481, 159);
          this.btnDelete.Name = "btnDelete";
          this.btnDelete.Size = new Size(127, 25);
          this.btnDelete.TabIndex = 127;
          this.btnDelete.Text = "Löschen";
          this.btnDelete.Values.ExtraText = "";
          this.btnDelete.Values.Image = ((Image)(resources.GetObject("btnDelete.Values.Image")));
          this.btnDelete.Values.ImageStates.ImageCheckedNormal = null;
          this.btnDelete.Values.ImageStates.ImageCheckedPressed = null;
          this.btnDelete.Values.ImageStates.ImageCheckedTracking = null;
          this.btnDelete.Values.Text = "Löschen";
          this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
          // 
          // chkDefaultClient
          // 
          this.chkDefaultClient.Location = new Point(481, 211);
          this.chkDefaultClient.Name = "chkDefaultClient";
          this.chkDefaultClient.Size = new Size(115, 19);
          this.chkDefaultClient.TabIndex = 126;
          this.chkDefaultClient.Text = "als Standard laden";
          this.chkDefaultClient.Values.ExtraText = "";
          this.chkDefaultClient.Values.Image = null;
          this.chkDefaultClient.Values.Text = "als Standard laden";
          // 
          // txtClientName
          // 
          this.txtClientName.Location = new Point(30, 209);
          this.txtClientName.MaxLength = 50;
          this.txtClientName.Name = "txtClientName";
          this.txtClientName.Size = new Size(420, 22);
          this.txtClientName.TabIndex = 125;
          // 
          // cboClientList
          // 
          this.cboClientList.DropDownStyle = ComboBoxStyle.DropDownList;
          this.cboClientList.DropDownWidth = 397;
          this.cboClientList.FormattingEnabled = false;
          this.cboClientList.Location = new Point(30, 159);
          this.cboClientList.Name = "cboClientList";
          this.cboClientList.Size = new Size(420, 22);
          this.cboClientList.TabIndex = 124;
          this.cboClientList.SelectedIndexChanged += new EventHandler(this.cboClientList_SelectedIndexChanged);
          // 
          // btnSave
          // 
          this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
          this.btnSave.Location = new Point(481, 303);
          this.btnSave.Name = "btnSave";
          this.btnSave.Size = new Size(127, 56);
          this.btnSave.TabIndex = 123;
          this.btnSave.Text = "Speichern";
          this.btnSave.Values.ExtraText = "";
          this.btnSave.Values.Image = ((Image)(resources.GetObject("btnSave.Values.Image")));
          this.btnSave.Values.ImageStates.ImageCheckedNormal = null;
          this.btnSave.Values.ImageStates.ImageCheckedPressed = null;
          this.btnSave.Values.ImageStates.ImageCheckedTracking = null;
          this.btnSave.Values.Text = "Speichern";
          this.btnSave.Click += new EventHandler(this.btnSave_Click);
          // 
          // kryptonLabel3
          // 
          this.kryptonLabel3.Location = new Point(27, 284);
          this.kryptonLabel3.Margin = new Padding(0);
          this.kryptonLabel3.Name = "kryptonLabel3";
          this.kryptonLabel3.Size = new Size(129, 19);
          this.kryptonLabel3.TabIndex = 122;
          this.kryptonLabel3.Text = "Beschreibung (optional)";
          this.kryptonLabel3.Values.ExtraText = "";
          this.kryptonLabel3.Values.Image = null;
          this.kryptonLabel3.Values.Text = "Beschreibung (optional)";
          // 
          // txtDescription
          // 
          this.txtDescription.Location = new Point(30, 303);
          this.txtDescription.Multiline = true;
          this.txtDescription.Name = "txtDescription";
          this.txtDescription.ScrollBars = ScrollBars.Vertical;
          this.txtDescription.Size = new Size(420, 56);
          this.txtDescription.TabIndex = 121;
          // 
          // kryptonLabel1
          // 
          this.kryptonLabel1.Location = new Point(27, 190);
          this.kryptonLabel1.Margin = new Padding(0);
          this.kryptonLabel1.Name = "kryptonLabel1";
          this.kryptonLabel1.Size = new Size(40, 19);
          this.kryptonLabel1.TabIndex = 120;
          this.kryptonLabel1.Text = "Name";
          this.kryptonLabel1.Values.ExtraText = "";
          this.kryptonLabel1.Values.Image = null;
          this.kryptonLabel1.Values.Text = "Name";
          // 
          // lblUserName
          // 
          this.lblUserName.Location = new Point(27, 238);
          this.lblUserName.Margin = new Padding(0);
          this.lblUserName.Name = "lblUserName";
          this.lblUserName.Size = new Size(304, 19);
          this.lblUserName.TabIndex = 119;
          this.lblUserName.Text = "Datenbank Ordner des dazugehörigen WelleNex-Mandanten";
          this.lblUserName.Values.ExtraText = "";
          this.lblUserName.Values.Image = null;
          this.lblUserName.Values.Text = "Datenbank Ordner des dazugehörigen WelleNex-Mandanten";
          // 
          // txtNetworkPath
          // 
          this.txtNetworkPath.Location = new Point(30, 257);
          this.txtNetworkPath.MaxLength = 255;
          this.txtNetworkPath.Name = "txtNetworkPath";
          this.txtNetworkPath.Size = new Size(420, 22);
          this.txtNetworkPath.TabIndex = 115;
          // 
          // btnOpenFolder
          // 
          this.btnOpenFolder.Location = new Point(481, 250);
          this.btnOpenFolder.Name = "btnOpenFolder";
          this.btnOpenFolder.Size = new Size(127, 35);
          this.btnOpenFolder.TabIndex = 116;
          this.btnOpenFolder.Text = "Ordner wählen";
          this.btnOpenFolder.Values.ExtraText = "";
          this.btnOpenFolder.Values.Image = ((Image)(resources.GetObject("btnOpenFolder.Values.Image")));
          this.btnOpenFolder.Values.ImageStates.ImageCheckedNormal = null;
          this.btnOpenFolder.Values.ImageStates.ImageCheckedPressed = null;
          this.btnOpenFolder.Values.ImageStates.ImageCheckedTracking = null;
          this.btnOpenFolder.Values.Text = "Ordner wählen";
          this.btnOpenFolder.Click += new EventHandler(this.btnOpenFolder_Click);
          // 
          // lblInfo
          // 
          this.lblInfo.Location = new Point(30, 69);
          this.lblInfo.Name = "lblInfo";
          this.lblInfo.Size = new Size(6, 2);
          this.lblInfo.TabIndex = 118;
          this.lblInfo.Values.ExtraText = "";
          this.lblInfo.Values.Image = null;
          this.lblInfo.Values.Text = "";
          // 
          // lblFormSubject
          // 
          this.lblFormSubject.Location = new Point(70, 15);
          this.lblFormSubject.Name = "lblFormSubject";
          this.lblFormSubject.Size = new Size(252, 33);
          this.lblFormSubject.StateNormal.ShortText.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
          this.lblFormSubject.TabIndex = 111;
          this.lblFormSubject.Text = "Mandanten einrichten";
          this.lblFormSubject.Values.ExtraText = "";
          this.lblFormSubject.Values.Image = null;
          this.lblFormSubject.Values.Text = "Mandanten einrichten";
          // 
          // picHeader
          // 
          this.picHeader.BackColor = Color.Transparent;
          this.picHeader.Image = ((Image)(resources.GetObject("picHeader.Image")));
          this.picHeader.Location = new Point(12, 8);
          this.picHeader.Name = "picHeader";
          this.picHeader.Size = new Size(45, 45);
          this.picHeader.SizeMode = PictureBoxSizeMode.AutoSize;
          this.picHeader.TabIndex = 110;
          this.picHeader.TabStop = false;
          // 
          // btnCancel
          // 
          this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
          this.btnCancel.Location = new Point(199, 389);
          this.btnCancel.Name = "btnCancel";
          this.btnCancel.Size = new Size(111, 40);
          this.btnCancel.TabIndex = 6;
          this.btnCancel.Text = "Beenden";
          this.btnCancel.Values.ExtraText = "";
          this.btnCancel.Values.Image = ((Image)(resources.GetObject("btnCancel.Values.Image")));
          this.btnCancel.Values.ImageStates.ImageCheckedNormal = null;
          this.btnCancel.Values.ImageStates.ImageCheckedPressed = null;
          this.btnCancel.Values.ImageStates.ImageCheckedTracking = null;
          this.btnCancel.Values.Text = "Beenden";
          this.btnCancel.Click += new EventHandler(this.btnExit_Click);
          // 
          // errorProvider1
          // 
          this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
          this.errorProvider1.ContainerControl = this;
          // 
          // frmSetClient
          // 
          this.AutoScaleDimensions = new SizeF(96F, 96F);
          this.AutoScaleMode = AutoScaleMode.Dpi;
          this.ClientSize = new Size(630, 441);
          this.ControlBox = false;
          this.Controls.Add(this.kryptonPanel);
          this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
          this.KeyPreview = true;
          this.Name = "frmSetClient";
          this.ShowInTaskbar = false;
          this.StartPosition = FormStartPosition.CenterScreen;
          this.Text = "KingNotes";
          this.Load += new EventHandler(this.frmSetClient_Load);
          this.FormClosed += new FormClosedEventHandler(this.frmSetClient_FormClosed);
          this.KeyPress += new KeyPressEventHandler(this.frmSetClient_KeyPress);
          ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
          this.kryptonPanel.ResumeLayout(false);
          this.kryptonPanel.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.picHeader)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
          this.ResumeLayout(false);
        }
    }
}
