/*
 * Shows distributors from the database in a Krypton grid dialog, lets the user narrow them by a
 * free-text search and by country, city and ZIP filters, and hands the chosen rows back to the
 * caller as Customer objects. Grid queries are built as SQL text by BuildQuery or
 * GetAllDistributors, with table and column names chosen by DatController.IsKBNew, and are run by
 * Showdata, which binds the resulting DataTable to the grid. The filter combo boxes are filled
 * lazily from SELECT DISTINCT queries the first time their checkbox changes, and IniDat records
 * which lists are already loaded. In single-select mode a double-click or the select button copies
 * the current row into WelleNexCustomer. In multi-select mode the rows ticked in column 0 go into
 * WelleNexCustomerList, and the dialog closes with DialogResult.OK when something was chosen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using ComponentFactory.Krypton.Toolkit;

using WelleNex.KingNotes.GUI;
using WelleNex.KingNotes.BusinessLayer;

namespace WelleNex.KingNotes.GUI
{
    public partial class frmDistributors : KryptonForm
    {
        #region Properties und Vars
        /// <summary>
        /// Set once by the constructor. True shows the tick column and the Select all box and makes
        /// the select button collect ticked rows; false makes double-click and the select button
        /// return only the current row.
        /// </summary>
        private bool MultiSelect;

        /// <summary>
        /// Result of single-select mode. The instance created in the constructor is filled in place
        /// by GetSingleDistributor just before the dialog closes with OK.
        /// </summary>
        public Customer WelleNexCustomer { get { return _WelleNexCustomer; } }
        private Customer _WelleNexCustomer;

        /// <summary>
        /// Result of multi-select mode and of Print all. GetSelection appends each ticked row to it
        /// and then closes the dialog.
        /// </summary>
        public List<Customer> WelleNexCustomerList { get { return _WelleNexCustomerList; } }
        private List<Customer> _WelleNexCustomerList;

        /// <summary>
        /// Only the Print all button sets this to true, so the caller can tell a print request from
        /// an ordinary selection; otherwise it stays false.
        /// </summary>
        public bool SelectionForPrint { get { return _SelectionForPrint; } }
        private bool _SelectionForPrint;

        /// <summary>
        /// Write-only template that is passed to Customer.BuildCustomerDataBlock for each returned
        /// customer. When it is null or empty, the parameterless overload is used instead.
        /// </summary>
        public string DefaultCustomerBlock
        {
            set
            {
                _DefaultCustomerBlock = value;
            }
        }

        private string _DefaultCustomerBlock;

        /// <summary>
        /// Static, so all open instances of this form share it; each constructor call replaces it
        /// with a new DataController, and the static InitController works on whichever instance is
        /// current.
        /// </summary>
        static  DataController DatController;
        
        /// <summary>
        /// Tracks which filter combo boxes have been filled. FillCity, FillCoutry and FillZip query
        /// only while their flag is false and then set it, so each list is loaded at most once per
        /// form.
        /// </summary>
        private InitData IniDat;

        /// <summary>
        /// Shown by errorProvider1 next to a ZIP text box that is left empty for the chosen
        /// comparison; FindDistributors clears these markers before each search.
        /// </summary>
        private string ErrorMessage = "Geben Sie bitte einen gültigen Wert ein.";

        /// <summary>
        /// Format string with one placeholder for a column name, set by SetDistributorQueries. The
        /// Fill methods substitute Ort/City, Land/Country or PLZ/ZIP to get the distinct values for
        /// one combo box.
        /// </summary>
        private string MainSQLString = "";
        /// <summary>
        /// Set by SetDistributorQueries to match the active schema.
        /// </summary>
        private string DistributorsDBFields = "";

        /// <summary>
        /// Module name passed to PublicCode.WriteErrorLog together with the name of the failing
        /// method.
        /// </summary>
        private static string ModulName = "WelleNex.KingNotes.GUI.frmDistributors";
        /// <summary>
        /// Static because the static InitController reads it. The constructor sets it from its path
        /// argument before the first query runs in Load.
        /// </summary>
        private static string WelleNexDatabasePath = "";
        #endregion

        #region Start Display

        /// <summary>
        /// Groups the per-filter load flags. The form creates it with every flag false, so no combo
        /// box counts as loaded yet.
        /// </summary>
        public struct InitData
        {
            #region UAC

            /// <summary>
            /// Einfügen - Ort
            /// </summary>
            public bool City;

            /// <summary>
            /// Einfügen - Country
            /// </summary>
            public bool Country;

            /// <summary>
            /// Einfügen - Postleitzahl
            /// </summary>
            public bool Zip;

            /// <summary>
            /// Einfügen - Vertriebsgruppe
            /// </summary>
            public bool Group;

            #endregion

            #region UAC

            /// <summary>
            /// Produkte angeben
            /// </summary>
            public bool Products;

            #endregion

            #region Constructeur

            /// <summary>
            /// Copies the five flags in the order given: city, country, zip, group, products.
            /// </summary>
            public InitData(Boolean city, Boolean country, Boolean zip, Boolean group, Boolean products)
            {
                City = city;
                Country = country;
                Zip = zip;
                Group = group;
                Products = products;
            }
          
            #endregion
        }

        #endregion

        #region Controls
        /// <summary>
        /// Disposed in Dispose when the form is disposed with disposing set to true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private KryptonManager kryptonManager;
        private KryptonGroup krygMain;
        private KryptonPanel pnlMainContent;
        private KryptonTextBox txtFilter;
        private KryptonManager kryptonManager1;
        private KryptonPalette MainPalette1;
        private KryptonGroup kryptonGroup1;
        private KryptonPanel pnlBottomContent;
        private KryptonPanel pnlTopContent;
        private KryptonLabel lblFoundEntries;
        private KryptonPalette MainPalette;
        private ErrorProvider errorProvider1;
        private KryptonGroup grpCity;
        private KryptonButton btnFindDistributorsWithFilter;
        private KryptonComboBox cboCountry;
        private KryptonCheckBox chkFilterCountry;
        private KryptonLabel lblToValue;
        private KryptonRadioButton rbZipBetween;
        private KryptonRadioButton rbZipSmall;
        private KryptonRadioButton rbZipBig;
        private KryptonRadioButton rbZipEgual;
        private KryptonTextBox txtToValue;
        private KryptonTextBox txtFromValue;
        private KryptonTextBox txtBiggerAs;
        private KryptonTextBox txtSmallerAs;
        private KryptonComboBox cboZIP;
        private KryptonCheckBox chkCity;
        private KryptonCheckBox chkZIP;
        private KryptonComboBox cboCity;
        private KryptonButton btnPrintAll;
        private KryptonButton btnAllDistributors;
        private KryptonButton btnFindDistributor;
        private KryptonButton btnExit;
        private KryptonCheckBox chkSelectAll;
        private KryptonButton btnGetSelection;
        private PictureBox pictureBox1;
        /// <summary>
        /// Cell 0 of each row holds the selection tick that GetSelection and SelectAll use, and
        /// cell 1 holds the ID that GetCustomerID checks.
        /// </summary>
        private KryptonDataGridView kryptonDataGridView1;
        private KryptonDataGridViewCheckBoxColumn ColX;
        private DataGridViewTextBoxColumn ColID;
        private DataGridViewTextBoxColumn ColFirma;
        private DataGridViewTextBoxColumn ColStrasse;
        private DataGridViewTextBoxColumn ColPLZ;
        private DataGridViewTextBoxColumn ColOrt;
        private DataGridViewTextBoxColumn ColLand;
        private DataGridViewTextBoxColumn ColEmail;
        private DataGridViewTextBoxColumn ColKontaktperson;
        private DataGridViewTextBoxColumn ColTelefon;
        private DataGridViewTextBoxColumn ColTelefax;
        private DataGridViewTextBoxColumn ColHomepage;
        #endregion

        #region Init
        /// <summary>
        /// The order matters. DatController must exist before SetDistributorQueries reads IsKBNew, and
        /// SetDistributorQueries must fill DistributorsDBFields and MainSQLString before Load runs the
        /// first query. Column 0 is the selection checkbox and is shown only in multi-select mode.
        /// </summary>
        public frmDistributors(string KBDatabasePath, bool multiSelect, bool printAll)
        {
            // The designer controls must exist first, because the visibility settings below act on
            // controls that are created here.
            InitializeComponent();
            DatController = new DataController();
            SetPalette();
            MultiSelect = multiSelect;
            kryptonDataGridView1.Columns[0].Visible = MultiSelect;
            // Print all is offered only when the caller asks for it, independently of the
            // selection mode.
            btnPrintAll.Visible = printAll;
            chkSelectAll.Visible = MultiSelect;
            // Stored before any query runs, so that InitController can hand it to DatController
            // when the repository is first created.
            WelleNexDatabasePath = KBDatabasePath;
            SetDistributorQueries();
            _WelleNexCustomer = new Customer();
            _WelleNexCustomerList = new List<Customer>();
            // All five flags start false, so the first change of each filter checkbox loads its
            // combo box.
            IniDat = new InitData(false, false, false, false, false);
        }

        private void SetPalette()
        {
            // A frmPalette is created only to take its GlobalManager, which is kept in
            // kryptonManager.
            frmPalette palette = new frmPalette();
            kryptonManager = palette.GlobalManager;
        }
        #endregion

        private void frmDistributors_Load(object sender, EventArgs e)
        {
            // AppLayoutManager is prepared for this form and grid before the first query.
            // GetSQLSortString reads AppLayoutManager.GetSQLOrderBy during that query.
            AppLayoutManager.InitForm(this);
            AppLayoutManager.SetForm();
            AppLayoutManager.InitGrid(
                                        this.Name, 
                                        kryptonDataGridView1, 
                                        "CompanyName", 
                                        2, 
                                        true,
                                        new[] { "Firma" }, 
                                        new[] { "+", "Typ" }
                                     );
            // The first load shows all distributors without filters, sorted by GetSQLSortString.
            GetAllDistributors();
            // Runs once the grid holds the data bound by GetAllDistributors.
            AppLayoutManager.SetGrid();
        }

        private void frmDistributors_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the layout state that AppLayoutManager keeps. This happens whenever the form
            // closes, whether through Exit(true), Exit(false) or the window frame.
            AppLayoutManager.SaveLayoutValues(true);
        }
        
        private void frmDistributors_Shown(object sender, EventArgs e)
        {
            // Focuses the inner TextBox of the Krypton wrapper so the user can type a search at
            // once; Enter in that box starts FindDistributors.
            txtFilter.TextBox.Focus();
        }

        private void frmDistributors_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape. It closes the dialog without OK, so the caller gets no
            // selection.
            if (e.KeyChar == 27) Exit(false);
        }
        

        private void btnExit_Click(object sender, EventArgs e)
        {
            Exit(false);
        }

        private void btnFindDistributor_Click(object sender, EventArgs e)
        {
            // Passes true, so the text in txtFilter is added to any checked country, city and ZIP
            // filters.
            FindDistributors(true);
        }

        private void btnAllDistributors_Click(object sender, EventArgs e)
        {
            // Drops the text search and every filter; only the sort order from GetSQLSortString is
            // kept.
            GetAllDistributors();
        }

        private void btnGetSelection_Click(object sender, EventArgs e)
        {
            // Single-select mode returns the current row; multi-select mode collects the ticked
            // rows.
            if (!MultiSelect) GetSingleDistributor();
            else GetSelection();
        }

        private void chkFilterCountry_CheckedChanged(object sender, EventArgs e)
        {
            // Loads the country list on the first change only, from column Land or Country
            // depending on the schema.
            FillCoutry(DatController.IsKBNew ? "Land" : "Country");
            // The combo box is enabled only when its checkbox is both enabled and ticked, the same
            // rule that chkFilterCountry_EnabledChanged applies.
            cboCountry.Enabled = chkFilterCountry.Enabled && chkFilterCountry.Checked;
            SetButtonStatus();
        }

        private void SetButtonStatus()
        {
            // The filter search is possible only while at least one of the three filters is both
            // enabled and ticked. For example, unticking City while Country stays ticked keeps the
            // button on.
            btnFindDistributorsWithFilter.Enabled = (chkFilterCountry.Enabled && chkFilterCountry.Checked)
                                        || (chkCity.Enabled && chkCity.Checked)
                                        || (chkZIP.Enabled && chkZIP.Checked);
        }

        private void chkCity_CheckedChanged(object sender, EventArgs e)
        {
            FillCity(DatController.IsKBNew ? "Ort" : "City");
            cboCity.Enabled = chkCity.Enabled && chkCity.Checked;
            SetButtonStatus();
        }

        private void chkZIP_CheckedChanged(object sender, EventArgs e)
        {
            // The ZIP controls are switched before the list is loaded; after its first call
            // FillZip returns at once.
            bool bEnabled = chkZIP.Checked && chkZIP.Enabled;
            SetZIPBlock(bEnabled);

            FillZip(DatController.IsKBNew ? "PLZ" : "ZIP");
            SetButtonStatus();
        }

        /// <summary>
        /// Switches all ZIP comparison controls together. Which radio button is checked decides
        /// which text boxes GetZIPFilter reads.
        /// </summary>
        private void SetZIPBlock(bool Enabled)
        {
            cboZIP.Enabled = Enabled;
            rbZipBetween.Enabled = Enabled;
            rbZipBig.Enabled = Enabled;
            rbZipEgual.Enabled = Enabled;
            rbZipSmall.Enabled = Enabled;
            txtSmallerAs.Enabled = Enabled;
            txtBiggerAs.Enabled = Enabled;
            txtFromValue.Enabled = Enabled;
            txtToValue.Enabled = Enabled;
            lblToValue.Enabled = Enabled;
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Convert.ToInt16 turns true into 1 and false into 0. GetSelection later compares
            // these values through ToString with "1".
            short BoolVal = Convert.ToInt16(chkSelectAll.Checked);
            SelectAll(BoolVal);
        }

        private void txtFilter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter. It runs the same search as btnFindDistributor, including the
            // text filter.
            if (e.KeyChar == 13) FindDistributors(true);
        }

        private void kryptonDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click selects a row only in single-select mode; in multi-select mode it does
            // nothing here.
            if (!MultiSelect) GetSingleDistributor();
        }

        private void btnPrintAll_Click(object sender, EventArgs e)
        {
            // The flag is set before GetSelection runs, so it is already true when the dialog
            // closes.
            _SelectionForPrint = true;
            GetSelection();
        }

        private void btnFindDistributorsWithFilter_Click(object sender, EventArgs e)
        {
            // Passes false, so only the checked country, city and ZIP filters apply and any text
            // in txtFilter is ignored.
            FindDistributors(false);
        }

        /// <summary>
        /// Turns the search controls on or off as a group. Changing Enabled on the checkboxes
        /// raises their EnabledChanged handlers, which keep the combo boxes and the ZIP block in
        /// step.
        /// </summary>
        private void SetElements(bool Enabled)
        {
            btnFindDistributor.Enabled = Enabled;
            txtFilter.Enabled = Enabled;
            chkFilterCountry.Enabled = Enabled;
            chkCity.Enabled = Enabled;
            chkZIP.Enabled = Enabled;
        }

        private void chkFilterCountry_EnabledChanged(object sender, EventArgs e)
        {
            // Keeps the combo box off while its checkbox is disabled, even if the checkbox is
            // still ticked.
            cboCountry.Enabled = chkFilterCountry.Enabled && chkFilterCountry.Checked;
        }

        private void chkCity_EnabledChanged(object sender, EventArgs e)
        {
            cboCity.Enabled = chkCity.Enabled && chkCity.Checked;
        }

        private void chkZIP_EnabledChanged(object sender, EventArgs e)
        {
            bool bEnabled = chkZIP.Checked && chkZIP.Enabled;
            SetZIPBlock(bEnabled);
        }

        #region Functions
        private void Exit(bool OK)
        {
            // Only Exit(true) sets DialogResult.OK. With false, Close leaves the result unset,
            // which a modal caller receives as Cancel.
            if (OK) DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary> 
        /// Builds the query depending on the parameter
        /// </summary>
        /// <param name="WithFilter">Boolean variable</param>
        /// <returns>Returns the built up query</returns>
        private string BuildQuery(bool WithFilter)
        {
            // The query is built as a series of appended parts: the SELECT, the optional name
            // search, each checked filter, and finally ORDER BY.
            string SQLStrg = "";
            string FilterStrg = txtFilter.Text;
            // "Suche" counts as no search text, so a box still showing that word adds no name
            // condition.
            if (FilterStrg == "Suche") FilterStrg = "";
            // Without WithFilter the text is dropped, but the checkbox filters below still apply.
            if (!WithFilter) FilterStrg = "";
            string WhereClause = "";
            // Records whether a WHERE has been written, so that each later condition is joined
            // with AND instead of opening a second WHERE.
            bool IsWhereClauseUsed = false;
            // Both schemas select the same DistributorsDBFields; only the table name differs.
            if (DatController.IsKBNew) SQLStrg = "SELECT " + DistributorsDBFields + " FROM Distributor";
            else SQLStrg = "SELECT " + DistributorsDBFields + " FROM Distributors";

            if (!string.IsNullOrEmpty(FilterStrg))
            {
                // Single quotes are doubled so that the text stays inside the SQL string literal;
                // for example, a'b becomes a''b.
                FilterStrg = FilterStrg.Replace("'", "''");
                if (DatController.IsKBNew)
                    WhereClause = string.Format(" WHERE (Name LIKE '%{0}%' OR KontaktpersonName LIKE '%{0}%')", FilterStrg);
                else
                    WhereClause = string.Format(" WHERE (CompanyName LIKE '%{0}%' OR ContactName LIKE '%{0}%')", FilterStrg);
                IsWhereClauseUsed = true;
            }

            if (!string.IsNullOrEmpty(WhereClause)) SQLStrg += WhereClause;
            string tWhere = "";

            // Country -----------------------------------------------
            if (chkFilterCountry.Checked)
            {
                // GetFilter adds its own WHERE or AND prefix, based on IsWhereClauseUsed; the
                // column is Land or Country depending on the schema.
                if (DatController.IsKBNew)
                {
                    tWhere = GetFilter("Land", cboCountry.Text, IsWhereClauseUsed);
                    if (!string.IsNullOrEmpty(tWhere))
                    {
                        SQLStrg += tWhere;
                        IsWhereClauseUsed = true;
                    }
                }
                else
                {
                    tWhere = GetFilter("Country", cboCountry.Text, IsWhereClauseUsed);
                    if (!string.IsNullOrEmpty(tWhere))
                    {
                        SQLStrg += tWhere;
                        IsWhereClauseUsed = true;
                    }
                }
            }
            // ---------------------------------------

            // City ----------------------------------
            if (chkCity.Checked)
            {
                // The same pattern as the country filter, on column Ort or City with the text of
                // cboCity.
                if (DatController.IsKBNew)
                {
                    tWhere = GetFilter("Ort", cboCity.Text, IsWhereClauseUsed);
                    if (!string.IsNullOrEmpty(tWhere))
                    {
                        SQLStrg += tWhere;
                        IsWhereClauseUsed = true;
                    }
                }
                else
                {
                    tWhere = GetFilter("City", cboCity.Text, IsWhereClauseUsed);
                    if (!string.IsNullOrEmpty(tWhere))
                    {
                        SQLStrg += tWhere;
                        IsWhereClauseUsed = true;
                    }
                }
                
            }
            // ---------------------------------------------

            // ZIP -----------------------------------------
            if (chkZIP.Checked)
            {
                // An empty result means a needed ZIP text box was empty or no radio button was
                // checked. In that case no ZIP condition is added, while errorProvider1 may mark
                // the box.
                tWhere = GetZIPFilter();
                if (!string.IsNullOrEmpty(tWhere))
                {
                    // Unlike GetFilter, GetZIPFilter returns a bare condition, so the WHERE or AND
                    // prefix is added here.
                    if (IsWhereClauseUsed) SQLStrg += string.Format(" AND {0}", tWhere);
                    else SQLStrg += string.Format(" WHERE {0}", tWhere);
                    IsWhereClauseUsed = true;
                }
            }
            // --------------------------------------
            string OrderString = GetSQLSortString();
            // Ordering comes last, after all conditions, for example ... FROM Distributors WHERE
            // Country = 'X' ORDER BY CompanyName.
            if (!string.IsNullOrEmpty(OrderString)) SQLStrg = SQLStrg + " ORDER BY " + OrderString;
            return SQLStrg;
        }

        /// <summary>
        /// Builds an equality test on one column with the combo text, prefixed by WHERE or AND. An
        /// empty text gives DBField = '', which matches only rows whose column holds an empty
        /// string. For example, (City, Bern, true) returns " AND  City = 'Bern'".
        /// </summary>
        private string GetFilter(string DBField, string Text, bool WhereClauseExist)
        {
            string tString = "";
            // Quotes in the combo text are doubled, just as for the free-text search.
            if (!string.IsNullOrEmpty(Text)) tString = string.Format(" {0} = '{1}'", DBField, Text.Replace("'", "''"));
            else tString = string.Format(" {0} = ''", DBField);
            if (!string.IsNullOrEmpty(tString))
            {
                if (WhereClauseExist) return string.Format(" AND {0}", tString);
                else return string.Format(" WHERE {0}", tString);
            }
            else return "";
        }

        /// <summary>
        /// Returns a bare condition for the checked radio button, on column PLZ or ZIP depending on
        /// the schema, with every value written as a quoted literal. It returns an empty string if
        /// no radio button is checked or a required text box is empty.
        /// </summary>
        private string GetZIPFilter()
        {
            string tString = "";
            if (DatController.IsKBNew)
            {
                if (rbZipEgual.Checked)
                {
                    // An empty combo text still produces a condition, PLZ = '', rather than an
                    // error marker.
                    if (!string.IsNullOrEmpty(cboZIP.Text))
                        tString = string.Format(" PLZ = '{0}'", cboZIP.Text.Replace("'", "''"));
                    else
                        tString = string.Format(" PLZ = ''", cboZIP.Text);
                }
                else if (rbZipSmall.Checked)
                {
                    // Smaller-than also excludes empty ZIPs, which would otherwise pass the
                    // comparison; for example, 5000 gives (PLZ < '5000' AND PLZ <> '').
                    if (!string.IsNullOrEmpty(txtSmallerAs.Text))
                        tString = string.Format(" (PLZ < '{0}' AND PLZ <> '')", txtSmallerAs.Text.Replace("'", "''"));
                    else
                        errorProvider1.SetError(txtSmallerAs, ErrorMessage);
                }
                else if (rbZipBig.Checked)
                {
                    // Greater-than is written in the same form as smaller-than, for example (PLZ >
                    // '5000' AND PLZ <> '').
                    if (!string.IsNullOrEmpty(txtBiggerAs.Text))
                        tString = string.Format(" (PLZ > '{0}' AND PLZ <> '')", txtBiggerAs.Text.Replace("'", "''"));
                    else
                        errorProvider1.SetError(txtBiggerAs, ErrorMessage);
                }
                else if (rbZipBetween.Checked)
                {
                    // Between needs both bounds. The first empty box gets the error marker and no
                    // condition is returned. BETWEEN includes both ends, so 1000 and 1999 keep
                    // rows with 1000 and 1999.
                    if (string.IsNullOrEmpty(txtFromValue.Text))
                        errorProvider1.SetError(txtFromValue, ErrorMessage);
                    else if (string.IsNullOrEmpty(txtToValue.Text))
                        errorProvider1.SetError(txtToValue, ErrorMessage);
                    else
                        tString = string.Format(" PLZ BETWEEN '{0}' AND '{1}'", txtFromValue.Text.Replace("'", "''"), txtToValue.Text.Replace("'", "''"));
                }
            }
            else
            {
                // The same four cases for the older schema, on column ZIP.
                if (rbZipEgual.Checked)
                {
                    if (!string.IsNullOrEmpty(cboZIP.Text))
                        tString = string.Format(" ZIP = '{0}'", cboZIP.Text.Replace("'", "''"));
                    else
                        tString = string.Format(" ZIP = ''", cboZIP.Text);
                }
                else if (rbZipSmall.Checked)
                {
                    if (!string.IsNullOrEmpty(txtSmallerAs.Text))
                        tString = string.Format(" (ZIP < '{0}' AND ZIP <> '')", txtSmallerAs.Text.Replace("'", "''"));
                    else
                        errorProvider1.SetError(txtSmallerAs, ErrorMessage);
                }
                else if (rbZipBig.Checked)
                {
                    if (!string.IsNullOrEmpty(txtBiggerAs.Text))
                        tString = string.Format(" (ZIP > '{0}' AND ZIP <> '')", txtBiggerAs.Text.Replace("'", "''"));
                    else
                        errorProvider1.SetError(txtBiggerAs, ErrorMessage);
                }
                else if (rbZipBetween.Checked)
                {
                    if (string.IsNullOrEmpty(txtFromValue.Text))
                        errorProvider1.SetError(txtFromValue, ErrorMessage);
                    else if (string.IsNullOrEmpty(txtToValue.Text))
                        errorProvider1.SetError(txtToValue, ErrorMessage);
                    else
                        tString = string.Format(" ZIP BETWEEN '{0}' AND '{1}'", txtFromValue.Text.Replace("'", "''"), txtToValue.Text.Replace("'", "''"));
                }
            }
            return tString;
        }

        /// <summary>
        /// Runs one query, binds the table to the grid and sets the count label. Three rows give "3
        /// Einträge gefunden", one row gives the singular text and zero rows give "Keine Einträge
        /// gefunden".
        /// </summary>
        private void Showdata(string SQLQuery)
        {
            try
            {
                // Creates the repository on first use, so that CustomerMan exists for the query
                // below.
                InitController();
                Cursor.Current = Cursors.WaitCursor;

                DataTable dtable = DatController.CustomerMan.ExecuteQuery(SQLQuery);
                // The label is cleared first, so a null table leaves it visible but empty.
                lblFoundEntries.Text = "";
                lblFoundEntries.Visible = true;

                // A null table leaves the grid's previous data in place.
                if (dtable != null)
                {
                    kryptonDataGridView1.DataSource = dtable;

                    if (kryptonDataGridView1.Rows.Count != 0)
                    {
                        if (kryptonDataGridView1.Rows.Count > 1) lblFoundEntries.Text = kryptonDataGridView1.Rows.Count + " Einträge gefunden";
                        else lblFoundEntries.Text = "1 Eintrag gefunden";
                    }
                    else lblFoundEntries.Text = "Keine Einträge gefunden";
                }
                
                Cursor.Current = Cursors.Default;
            }
            catch (System.Exception ex)
            {
                // Errors are only logged; no message is shown and the grid keeps whatever it held
                // before.
                PublicCode.WriteErrorLog(ex.Message, ModulName, "Showdata");
            }
        }
        #endregion

        private void FillCity(string DBField)
        {
            // Loads the distinct values of the given column into cboCity only once. The flag is
            // set even when the query returns null or no rows, so later ticks do not query again.
            if (!IniDat.City)
            {
                Cursor.Current = Cursors.WaitCursor;
                InitController();

                // With Ort, MainSQLString gives SELECT DISTINCT Ort FROM Distributor.
                DataTable dtable = DatController.CustomerMan.ExecuteQuery(string.Format(MainSQLString, DBField));

                if (dtable != null)
                {
                    // An empty result leaves the combo box unbound, so the user can only type a
                    // value.
                    if (dtable.Rows.Count > 0)
                    {
                        cboCity.DataSource = dtable;
                        cboCity.DisplayMember = DBField;
                    }
                }
                IniDat.City = true;
                Cursor.Current = Cursors.Default;
            }
        }

        private void FillCoutry(string DBField)
        {
            // The same one-time loading as FillCity, for the country column and cboCountry.
            if (!IniDat.Country)
            {
                Cursor.Current = Cursors.WaitCursor;
                InitController();

                DataTable dtable = DatController.CustomerMan.ExecuteQuery(string.Format(MainSQLString, DBField));

                if (dtable != null)
                {
                    if (dtable.Rows.Count > 0)
                    {
                        cboCountry.DataSource = dtable;
                        cboCountry.DisplayMember = DBField;
                    }
                }
                IniDat.Country = true;
                Cursor.Current = Cursors.Default;
            }
        }

        private void FillZip(string DBField)
        {
            // The same one-time loading as FillCity, for the ZIP column and cboZIP.
            if (!IniDat.Zip)
            {
                Cursor.Current = Cursors.WaitCursor;
                InitController();

                DataTable dtable = DatController.CustomerMan.ExecuteQuery(string.Format(MainSQLString, DBField));

                if (dtable != null)
                {
                    if (dtable.Rows.Count > 0)
                    {
                        cboZIP.DataSource = dtable;
                        cboZIP.DisplayMember = DBField;
                    }
                }
                IniDat.Zip = true;
                Cursor.Current = Cursors.Default;
            }
        }

        private static void InitController()
        {
            // The repository is created only while CustomerMan is null, so later calls do nothing.
            // The stored path is assigned before SetCustomerRepository is called.
            if (DatController.CustomerMan == null)
            {
                DatController.WelleNexDatabasePath = WelleNexDatabasePath;
                DatController.SetCustomerRepository();
            }
        }

        private void GetAllDistributors()
        {
            // The same SELECT as BuildQuery but without conditions; with the older schema it gives
            // SELECT 0 AS x, ID, ... FROM Distributors ORDER BY CompanyName.
            string SQLStrg = "";
            if (DatController.IsKBNew)
            {
                SQLStrg = "SELECT " + DistributorsDBFields + " FROM Distributor";
            }
            else
            {
                SQLStrg = "SELECT " + DistributorsDBFields + " FROM Distributors";
            }
            string OrderString = GetSQLSortString();
            if (!string.IsNullOrEmpty(OrderString)) SQLStrg = SQLStrg + " ORDER BY " + OrderString;
            Showdata(SQLStrg);
        }

        private string GetSQLSortString()
        {
            // The newer schema always sorts by Name. The older one starts with CompanyName and
            // uses AppLayoutManager's order string instead when that string is non-blank and does
            // not contain [x].
            string OrderString = "";
            if (DatController.IsKBNew)
            {
                OrderString = "Name";
            }
            else
            {
                OrderString = "CompanyName";
                string tString = AppLayoutManager.GetSQLOrderBy();
                if (tString.Trim().Length > 0)
                {
                    if (!tString.Contains("[x]")) OrderString = tString;
                }
            }
            return OrderString;
        }

        /// <summary>
        /// A row counts as chosen only when its first cell prints as "1". The query fills that
        /// column with 0, and SelectAll writes 1 or 0. With an empty grid nothing happens and the
        /// dialog stays open. Each chosen row is appended to _WelleNexCustomerList.
        /// </summary>
        private void GetSelection()
        {
            if (kryptonDataGridView1.Rows.Count > 0)
            {
                
                for (int i = 0; i < kryptonDataGridView1.Rows.Count; i++)
                {
                    if (kryptonDataGridView1.Rows[i].Cells[0].Value.ToString() == "1")
                    {
                        Customer tmpCustomer = new Customer();

                        // Values are read by grid column name, so these names must match the
                        // grid's columns. Anrede is fixed to Firma for every distributor.
                        tmpCustomer.ID = kryptonDataGridView1.Rows[i].Cells["ColID"].Value.ToString() ?? "";
                        tmpCustomer.Straße = kryptonDataGridView1.Rows[i].Cells["ColStrasse"].Value.ToString() ?? "";
                        tmpCustomer.PLZ = kryptonDataGridView1.Rows[i].Cells["ColPLZ"].Value.ToString() ?? "";
                        tmpCustomer.Ort = kryptonDataGridView1.Rows[i].Cells["ColOrt"].Value.ToString() ?? "";
                        tmpCustomer.Land = kryptonDataGridView1.Rows[i].Cells["ColLand"].Value.ToString() ?? "";
                        tmpCustomer.Email = kryptonDataGridView1.Rows[i].Cells["ColEmail"].Value.ToString() ?? "";
                        tmpCustomer.Firma = kryptonDataGridView1.Rows[i].Cells["ColFirma"].Value.ToString() ?? "";
                        tmpCustomer.Kontaktperson = kryptonDataGridView1.Rows[i].Cells["ColKontaktperson"].Value.ToString() ?? "";
                        tmpCustomer.Telefon = kryptonDataGridView1.Rows[i].Cells["ColTelefon"].Value.ToString() ?? "";
                        tmpCustomer.Telefax = kryptonDataGridView1.Rows[i].Cells["ColTelefax"].Value.ToString() ?? "";
                        tmpCustomer.Homepage = kryptonDataGridView1.Rows[i].Cells["ColHomepage"].Value.ToString() ?? "";
                        tmpCustomer.Anrede = "Firma";
                        // Each customer's data block is built from DefaultCustomerBlock when that
                        // is set, otherwise with the parameterless overload.
                        if (!string.IsNullOrEmpty(_DefaultCustomerBlock)) tmpCustomer.BuildCustomerDataBlock(_DefaultCustomerBlock);
                        else tmpCustomer.BuildCustomerDataBlock();
                        _WelleNexCustomerList.Add(tmpCustomer);
                    }
                }

                // Asks before closing when nothing was ticked. No keeps the dialog open; Yes
                // closes it without OK.
                if (_WelleNexCustomerList.Count == 0)
                {
                    DialogResult dR = MessageBox.Show("Sie haben keinen Eintrag gewählt!" + Environment.NewLine + Environment.NewLine + "Wollen Sie das Fenster wirklich schließen?", "KingNotes", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dR == DialogResult.No) return;
                    Exit(false);
                }
                else
                {
                    Exit(true);
                }
            }
        }

        private void SelectAll(short BoolVal)
        {
            // Writes the short 1 or 0 into cell 0 of each row, the value GetSelection later reads
            // back through ToString.
            if (kryptonDataGridView1.Rows.Count > 1)
            {
                for (int i = 0; i < kryptonDataGridView1.Rows.Count; i++)
                {
                    kryptonDataGridView1.Rows[i].Cells[0].Value = BoolVal;
                }
            }
        }

        private void GetSingleDistributor()
        {
            try
            {
                // GetCustomerID returns "0" for an empty grid, and this check then leaves the
                // dialog open. An empty or "0" ID in the current row has the same effect.
                String CustomerID = this.GetCustomerID();
                if (CustomerID != String.Empty && CustomerID != "0")
                {
                    // Fields are read by column name from CurrentRow and written into the same
                    // Customer instance that WelleNexCustomer returns.
                    _WelleNexCustomer.ID = kryptonDataGridView1.CurrentRow.Cells["ColID"].Value.ToString() ?? "";
                    _WelleNexCustomer.Straße = kryptonDataGridView1.CurrentRow.Cells["ColStrasse"].Value.ToString() ?? "";
                    _WelleNexCustomer.PLZ = kryptonDataGridView1.CurrentRow.Cells["ColPLZ"].Value.ToString() ?? "";
                    _WelleNexCustomer.Ort = kryptonDataGridView1.CurrentRow.Cells["ColOrt"].Value.ToString() ?? "";
                    _WelleNexCustomer.Land = kryptonDataGridView1.CurrentRow.Cells["ColLand"].Value.ToString() ?? "";
                    _WelleNexCustomer.Email = kryptonDataGridView1.CurrentRow.Cells["ColEmail"].Value.ToString() ?? "";
                    _WelleNexCustomer.Firma = kryptonDataGridView1.CurrentRow.Cells["ColFirma"].Value.ToString() ?? "";
                    _WelleNexCustomer.Kontaktperson = kryptonDataGridView1.CurrentRow.Cells["ColKontaktperson"].Value.ToString() ?? "";
                    _WelleNexCustomer.Telefon = kryptonDataGridView1.CurrentRow.Cells["ColTelefon"].Value.ToString() ?? "";
                    _WelleNexCustomer.Telefax = kryptonDataGridView1.CurrentRow.Cells["ColTelefax"].Value.ToString() ?? "";
                    _WelleNexCustomer.Homepage = kryptonDataGridView1.CurrentRow.Cells["ColHomepage"].Value.ToString() ?? "";
                    _WelleNexCustomer.Anrede = "Firma";
                    //----------------------------------------------------------
                    _WelleNexCustomer.Nummer = SetDefaultVal();
                    // Fields that have no distributor column are set to empty strings, so no
                    // values from an earlier fill remain.
                    _WelleNexCustomer.Gruppe = SetDefaultVal();
                    _WelleNexCustomer.Nachname = SetDefaultVal();
                    _WelleNexCustomer.Vorname = SetDefaultVal();
                    _WelleNexCustomer.Titel = SetDefaultVal();
                    _WelleNexCustomer.TelefonPrivat = SetDefaultVal();
                    _WelleNexCustomer.TelefonHandy = SetDefaultVal();
                    _WelleNexCustomer.SteuerNr = SetDefaultVal();
                    _WelleNexCustomer.UID = SetDefaultVal();
                    _WelleNexCustomer.LieferAdresse = SetDefaultVal();
                    //----------------------------------------------------------
                    if (!string.IsNullOrEmpty(_DefaultCustomerBlock)) _WelleNexCustomer.BuildCustomerDataBlock(_DefaultCustomerBlock);
                    else _WelleNexCustomer.BuildCustomerDataBlock();
                    // Closes with OK only after the data block has been built.
                    Exit(true);
                }
            }
            catch (System.Exception ex)
            {
                // Any exception is logged and the dialog stays open without setting OK.
                PublicCode.WriteErrorLog(ex.Message, ModulName, "GetSingleDistributor");
            }
        }

        private string SetDefaultVal()
        {
            // Always returns an empty string; it is used for each Customer field that the
            // distributor table has no column for.
            return "";
        }

        private void FindDistributors(bool WithFilter)
        {
            // Removes the ZIP error markers left by a previous search before building the new
            // query, so only the current problems are shown.
            errorProvider1.Clear();
            string SQLQuery = this.BuildQuery(WithFilter);
            if (!string.IsNullOrEmpty(SQLQuery)) Showdata(SQLQuery);
        }

        private string GetCustomerID()
        {
            // Reads cell 1, which is ID in both field lists, from the current row; "0" stands for
            // an empty grid.
            if (this.kryptonDataGridView1.Rows.Count < 1) return "0";
            else return this.kryptonDataGridView1.CurrentRow.Cells[1].Value.ToString();
        }

        private void SetDistributorQueries()
        {
            // Both field lists start with 0 AS x, so every row enters the grid unticked. The newer
            // schema aliases its German columns to the older names, so both schemas return the
            // same column names.
            if (DatController.IsKBNew)
            {
                MainSQLString = "SELECT DISTINCT {0} FROM Distributor";
                DistributorsDBFields = "0 AS x, ID, Name AS CompanyName, Straße AS Address, PLZ AS ZIP, Ort AS City, Land AS Country, Email, KontaktpersonName AS ContactName, TelefonFirma AS Phone, Telefax AS Fax, Homepage";
            }
            else
            {
                MainSQLString = "SELECT DISTINCT {0} FROM Distributors";
                DistributorsDBFields = "0 AS x, ID, CompanyName, Address, ZIP, City, Country, Email, ContactName, Phone, Fax, Homepage";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components before the base class disposes the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
