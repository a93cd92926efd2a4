/*
 * Lets the user search, filter and pick customers in a grid, and hands the result back to the
 * caller. The constructor picks one of two sets of table and column names, and the same
 * select-list text is then reused by GetAllCustomers, BuildQuery and the combo fill queries. Every
 * query goes through Showdata or a Fill method, and each of these first calls InitController so
 * the customer repository exists. The free-text search, the filter group (Land, Ort, PLZ, Gruppe)
 * and the product search all end in Showdata, which rebinds the grid. In single-select mode a
 * double-click or the show button copies the current row into WelleNexCustomer. In multi-select
 * mode rows whose check column holds "1" are copied into WelleNexCustomerList; both paths close
 * the form with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using WelleNex.KingNotes.BusinessLayer;

namespace WelleNex.KingNotes.GUI
{
    public partial class frmCustomers : KryptonForm
    {
        /// <summary>
        /// Passed to PublicCode.WriteErrorLog so logged errors name this form.
        /// </summary>
        private static string ModulName = "WelleNex.KingNotes.GUI.frmCustomers";
        private DataController DatController;
        private string WelleNexDatabasePath = "";

        /// <summary>
        /// Text the error provider shows next to an empty PLZ or product input.
        /// </summary>
        private string ErrorMessage = "Geben Sie bitte einen gültigen Wert ein.";

        /// <summary>
        /// Flags recording which lookup list has already been loaded, so each Fill method queries
        /// the database at most once per form instance.
        /// </summary>
        public struct InitData
        {
            public bool City;
            public bool Country;
            public bool Zip;
            public bool Group;
            public bool Products;

            public InitData(bool city, bool country, bool zip, bool group, bool products)
            {
                City = city;
                Country = country;
                Zip = zip;
                Group = group;
                Products = products;
            }
        }
        /// <summary>
        /// Starts all false from the constructor; each Fill method sets its own flag after its
        /// first run.
        /// </summary>
        private InitData IniDat;

        /// <summary>
        /// True when several customers may be checked and returned; it decides which path
        /// btnGetSelection and the grid double-click take.
        /// </summary>
        private bool MultiSelect;

        /// <summary>
        /// Filled in place by GetSingleCustomer; the instance is created in the constructor, so the
        /// getter never returns null.
        /// </summary>
        private Customer _WelleNexCustomer;
        public Customer WelleNexCustomer
        {
            get
            {
                return _WelleNexCustomer;
            }
        }

        /// <summary>
        /// Receives one Customer per checked row in GetSelection; the list is created once in the
        /// constructor.
        /// </summary>
        private List<Customer> _WelleNexCustomerList;
        public List<Customer> WelleNexCustomerList
        {
            get
            {
                return _WelleNexCustomerList;
            }
        }

        /// <summary>
        /// Set only by btnPrintAll before GetSelection runs, so the caller can tell a print request
        /// from a plain selection.
        /// </summary>
        private bool _SelectionForPrint;
        public bool SelectionForPrint
        {
            get
            {
                return _SelectionForPrint;
            }
        }

        /// <summary>
        /// Optional template; when it is non-empty, GetSelection and GetSingleCustomer pass it to
        /// BuildCustomerDataBlock instead of calling the parameterless overload.
        /// </summary>
        private string _DefaultCustomerBlock;
        public string DefaultCustomerBlock
        {
            set
            {
                _DefaultCustomerBlock = value;
            }
        }

        /// <summary>
        /// Select-list template with a {0} slot directly before "Customer"; it is always formatted
        /// with CustomersDBFieldConcat.
        /// </summary>
        private string CustomersDBFields = "";
        private string CustomersDBFieldConcat = "";
        /// <summary>
        /// "SELECT DISTINCT {0} FROM ..." template; the Fill methods put a single column name into
        /// {0}.
        /// </summary>
        private string MainSQLString = "";

        /// <summary>
        /// InitializeComponent must run first because the following lines set properties on
        /// designer controls. DatController must exist before SetCustomerQueries, which reads its
        /// IsKBNew to choose the query texts.
        /// </summary>
        public frmCustomers(string KBDatabasePath, bool multiSelect, bool printAll)
        {
            InitializeComponent();
            DatController = new DataController();
            SetPalette();
            MultiSelect = multiSelect;
            btnPrintAll.Visible = printAll;
            chkSelectAll.Visible = MultiSelect;
            // Replaces the designer text with a two-line version so the long label wraps inside
            // the product group.
            chkCustomersFromProduct.Text = "Kunden, die folgendes Produkt\ngekauft haben:";
            WelleNexDatabasePath = KBDatabasePath;
            SetCustomerQueries();
            _WelleNexCustomer = new Customer();
            _WelleNexCustomerList = new List<Customer>();
            IniDat = new InitData(false, false, false, false, false);
        }

        #region Public methods...
        #endregion Public methods...

        #region Private methods...
        /// <summary>
        /// Replaces the kryptonManager field with the GlobalManager of a new frmPalette instance.
        /// </summary>
        private void SetPalette()
        {
            frmPalette palette = new frmPalette();
            kryptonManager = palette.GlobalManager;
        }

        /// <summary>
        /// Registers the form and grid with AppLayoutManager, loads all customers, then applies the
        /// stored grid layout.
        /// </summary>
        private void frmCustomers_Load(object sender, EventArgs e)
        {
            AppLayoutManager.InitForm(this);
            AppLayoutManager.SetForm();

            AppLayoutManager.InitGrid(this.Name, kryptonDataGridView1, "Customer", 2, true, new string[] { "Firma/Kundenname" },
                new string[] { "+" });
            GetAllCustomers();
            AppLayoutManager.SetGrid();
            // Set after SetGrid, so the check column's visibility follows MultiSelect whatever the
            // restored layout says.
            kryptonDataGridView1.Columns[0].Visible = MultiSelect;
        }

        /// <summary>
        /// Puts the check column back to weight 2, first position and hidden before the layout is
        /// saved. The stored layout therefore never keeps a visible check column from a
        /// multi-select session.
        /// </summary>
        private void frmCustomers_FormClosed(object sender, FormClosedEventArgs e)
        {
            kryptonDataGridView1.Columns[0].FillWeight = 2;
            kryptonDataGridView1.Columns[0].DisplayIndex = 0;
            kryptonDataGridView1.Columns[0].Visible = false;

            AppLayoutManager.SaveLayoutValues(true);
        }

        private void frmCustomers_Shown(object sender, EventArgs e)
        {
            // Focuses the inner WinForms TextBox of the Krypton control so typing goes straight
            // into the search field.
            txtFilter.TextBox.Focus();
        }

        private void frmCustomers_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set on the form, so Escape closes it even while a child control has
            // focus.
            if (e.KeyChar == (char)Keys.Escape)
                Exit(false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Exit(false);
        }

        private void btnFindCustomer_Click(object sender, EventArgs e)
        {
            FindCustomers(true);
        }

        private void btnAllCustomers_Click(object sender, EventArgs e)
        {
            GetAllCustomers();
        }

        /// <summary>
        /// Single-select returns the current row; multi-select returns every checked row.
        /// </summary>
        private void btnGetSelection_Click(object sender, EventArgs e)
        {
            if (!MultiSelect)
                GetSingleCustomer();
            else
                GetSelection();
        }

        /// <summary>
        /// Loads the country list on first use, then enables the combo only while the checkbox is
        /// both enabled and checked.
        /// </summary>
        private void chkFilterCountry_CheckedChanged(object sender, EventArgs e)
        {
            FillCoutry("Land");
            cboCountry.Enabled = chkFilterCountry.Enabled && chkFilterCountry.Checked;
            SetButtonStatus();
        }

        private void chkFilterGroup_CheckedChanged(object sender, EventArgs e)
        {
            FillGroup("Gruppe");
            cboGroup.Enabled = chkFilterGroup.Enabled && chkFilterGroup.Checked;
            SetButtonStatus();
        }

        /// <summary>
        /// The filter button is usable while at least one filter checkbox is both enabled and
        /// checked. When the product search disables all four checkboxes, the button is disabled
        /// too.
        /// </summary>
        private void SetButtonStatus()
        {
            btnFindCustomersWithFilter.Enabled = ((chkFilterGroup.Enabled && chkFilterGroup.Checked)
                || (chkFilterCountry.Enabled && chkFilterCountry.Checked)
                || (chkCity.Enabled && chkCity.Checked)
                || (chkZIP.Enabled && chkZIP.Checked));
        }

        private void chkCity_CheckedChanged(object sender, EventArgs e)
        {
            FillCity("Ort");
            cboCity.Enabled = chkCity.Enabled && chkCity.Checked;
            SetButtonStatus();
        }

        /// <summary>
        /// Enables or disables the whole PLZ block together, then loads the PLZ list on first use.
        /// </summary>
        private void chkZIP_CheckedChanged(object sender, EventArgs e)
        {
            bool isEnabled = (chkZIP.Checked && chkZIP.Enabled);
            SetZIPBlock(isEnabled);
            FillZip("PLZ");
            SetButtonStatus();
        }

        /// <summary>
        /// Toggles every control of the PLZ block at once; the radio buttons decide which of the
        /// text boxes GetZIPFilter reads.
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
            // Convert.ToInt16 turns true into 1 and false into 0. GetSelection later compares the
            // cell text with "1", so checked cells must hold 1.
            short BoolValue = Convert.ToInt16(chkSelectAll.Checked);
            SelectAll(BoolValue);
        }

        private void txtFilter_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                FindCustomers(true);
        }

        private void txtProduct_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the product box runs the product search just as the product filter button
            // does.
            if (e.KeyChar == (char)Keys.Enter)
                FindCustomers(txtProduct.Text);
        }

        private void kryptonDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // In multi-select mode a double-click does nothing; rows are chosen through the check
            // column only.
            if (!MultiSelect)
                GetSingleCustomer();
        }

        private void btnPrintAll_Click(object sender, EventArgs e)
        {
            // The flag is set before GetSelection, which may close the form, so the caller sees it
            // after the dialog returns.
            _SelectionForPrint = true;
            GetSelection();
        }

        /// <summary>
        /// Copies the chosen product name into the free-text box, which the product search reads;
        /// the user may then shorten it to widen the LIKE match.
        /// </summary>
        private void cboProducts_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtProduct.Text = cboProducts.Text;
        }

        private void btnFindCustomersWithFilter_Click(object sender, EventArgs e)
        {
            FindCustomers(false);
        }

        private void btnFindCustomersFromProduct_Click(object sender, EventArgs e)
        {
            FindCustomers(txtProduct.Text);
        }

        /// <summary>
        /// While product search is active, the normal search and all four filter checkboxes are
        /// disabled. Their EnabledChanged handlers then disable the related combos and the PLZ
        /// block, and SetButtonStatus disables the filter button.
        /// </summary>
        private void chkCustomersFromProduct_CheckedChanged(object sender, EventArgs e)
        {
            bool isEnabled = chkCustomersFromProduct.Checked;
            if (isEnabled)
                FillProducts();
            cboProducts.Enabled = isEnabled;
            txtProduct.Enabled = isEnabled;
            btnFindCustomersFromProduct.Enabled = isEnabled;
            SetElements(!isEnabled);
            SetButtonStatus();
        }

        /// <summary>
        /// Changing Enabled on the checkboxes raises their EnabledChanged handlers, which keep the
        /// dependent inputs in step.
        /// </summary>
        private void SetElements(bool Enabled)
        {
            btnFindCustomer.Enabled = Enabled;
            txtFilter.Enabled = Enabled;
            chkFilterGroup.Enabled = Enabled;
            chkFilterCountry.Enabled = Enabled;
            chkCity.Enabled = Enabled;
            chkZIP.Enabled = Enabled;
        }

        /// <summary>
        /// Keeps the combo enabled only while its checkbox is both enabled and checked, also when
        /// SetElements toggles the checkbox.
        /// </summary>
        private void chkFilterCountry_EnabledChanged(object sender, EventArgs e)
        {
            cboCountry.Enabled = chkFilterCountry.Enabled && chkFilterCountry.Checked;
        }

        private void chkCity_EnabledChanged(object sender, EventArgs e)
        {
            cboCity.Enabled = chkCity.Enabled && chkCity.Checked;
        }

        private void chkZIP_EnabledChanged(object sender, EventArgs e)
        {
            bool isEnabled = (chkZIP.Checked && chkZIP.Enabled);
            SetZIPBlock(isEnabled);
        }

        private void chkFilterGroup_EnabledChanged(object sender, EventArgs e)
        {
            cboGroup.Enabled = chkFilterGroup.Enabled && chkFilterGroup.Checked;
        }

        #endregion Private methods...

        #region Common methods...

        /// <summary>
        /// Only OK sets DialogResult; otherwise the form closes without a result being set here.
        /// </summary>
        private void Exit(bool OK)
        {
            if (OK)
                this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Builds the grid query from the search text and the checked filters. Filters are added in
        /// the order Land, Ort, PLZ, Gruppe, and ClauseExist decides whether each one starts with
        /// WHERE or AND. Example: search "Mayer" with Ort "Graz" checked gives "SELECT ... FROM
        /// Customer WHERE (Firma LIKE '%Mayer%' OR ...) AND Ort = 'Graz' ORDER BY Firma, Nachname".
        /// </summary>
        private string BuildQuery(bool WithFilter)
        {
            string RetVal = "";
            // define columns which have to be shown
            string DBFieldsWithVariable = string.Format(CustomersDBFields, CustomersDBFieldConcat);
            // firstly build search query
            string FilterText = txtFilter.Text;
            // The word "Suche" in the box counts as no search text.
            if (FilterText == "Suche") FilterText = "";
            if (!WithFilter)
                FilterText = "";

            string CustomerFilter = "";
            bool ClauseExist = false;

            if (!string.IsNullOrEmpty(FilterText))
            {
                // Single quotes are doubled so a name such as O'Neil stays inside the SQL literal
                // as O''Neil.
                FilterText = FilterText.Replace("'", "''");
                CustomerFilter = string.Format(" WHERE (Firma LIKE '%{0}%' OR Vorname LIKE '%{0}%' OR Nachname LIKE '%{0}%' OR Kontaktperson LIKE '%{0}%')", FilterText);

                ClauseExist = true;
            }

            // new KB object
            if (DatController.IsKBNew)
            {
                RetVal = "SELECT " + DBFieldsWithVariable + " FROM Customer";
            }
            // old KB object
            else
            {
                RetVal = "SELECT " + DBFieldsWithVariable + " FROM Customers";
            }
            // does a filter exist?
            if (!string.IsNullOrEmpty(CustomerFilter)) RetVal += CustomerFilter;
            // *** FILTER ***
            string DBStr = "";
            // Filters count when their checkbox is checked; the checkbox's Enabled state is not
            // tested here.
            if (chkFilterCountry.Checked)
            {
                DBStr = GetFilter("Land", cboCountry.Text, ClauseExist);
                if (!string.IsNullOrEmpty(DBStr))
                {
                    RetVal += DBStr;
                    ClauseExist = true;
                }
            }

            if (chkCity.Checked)
            {
                DBStr = GetFilter("Ort", cboCity.Text, ClauseExist);
                if (!string.IsNullOrEmpty(DBStr))
                {
                    RetVal += DBStr;
                    ClauseExist = true;
                }
            }

            if (chkZIP.Checked)
            {
                DBStr = GetZIPFilter();
                if (!string.IsNullOrEmpty(DBStr))
                {
                    // GetZIPFilter returns a bare condition, so the WHERE or AND prefix is added
                    // here, unlike GetFilter, which adds its own.
                    if (ClauseExist) RetVal += string.Format(" AND {0}", DBStr);
                    else RetVal += string.Format(" WHERE {0}", DBStr);
                    ClauseExist = true;
                }
            }

            if (chkFilterGroup.Checked)
            {
                DBStr = GetFilter("Gruppe", cboGroup.Text, ClauseExist);
                if (!string.IsNullOrEmpty(DBStr))
                {
                    RetVal += DBStr;
                    ClauseExist = true;
                }
            }

            string Sort = GetSQLSortString();
            RetVal = RetVal + " ORDER BY " + Sort;
            return RetVal;
        }

        /// <summary>
        /// Falls back to "Firma, Nachname". An order from AppLayoutManager is used only if it is
        /// non-blank and does not mention "Customer"; both branches that mention it keep the
        /// default.
        /// </summary>
        private string GetSQLSortString()
        {
            string Sort = "Firma, Nachname";
            string myOrder = AppLayoutManager.GetSQLOrderBy();
            if (myOrder.Trim().Length > 0)
            {
                if (!myOrder.Contains("Customer")) Sort = myOrder;
                else if (myOrder.Contains("[x]")) Sort = "Firma, Nachname";
            }
            return Sort;
        }

        /// <summary>
        /// An empty combo text still gives a condition, Field = '', so a checked filter with
        /// nothing chosen matches rows whose field is empty. Because RetVal is never empty, the
        /// method always returns a WHERE or AND clause.
        /// </summary>
        private string GetFilter(string DBField, string Text, bool WhereClauseExist)
        {
            string RetVal = "";

            if (!string.IsNullOrEmpty(Text))
                RetVal = string.Format(" {0} = '{1}'", DBField, Text.Replace("'", "''"));
            else
                RetVal = string.Format(" {0} = ''", DBField);

            if (!string.IsNullOrEmpty(RetVal))
            {
                if (WhereClauseExist) return string.Format(" AND {0}", RetVal);
                else return string.Format(" WHERE {0}", RetVal);
            }
            else return "";
        }

        /// <summary>
        /// Returns the PLZ condition for the chosen radio button. The values are quoted, so they
        /// are compared as text. If a required box is empty, it marks that box with the error
        /// provider and returns an empty string, and BuildQuery then leaves PLZ out of the query.
        /// </summary>
        private string GetZIPFilter()
        {
            string RetVal = "";

            // "Equal" with nothing chosen gives PLZ = '' and so matches customers without a PLZ.
            if (rbZipEgual.Checked)
            {
                if (!string.IsNullOrEmpty(cboZIP.Text))
                    RetVal = string.Format(" PLZ = '{0}'", cboZIP.Text.Replace("'", "''"));
                else
                    RetVal = string.Format(" PLZ = ''", cboZIP.Text);
            }
            else if (rbZipSmall.Checked)
            {
                // The PLZ <> '' part keeps customers without a PLZ out of a less-than result.
                if (!string.IsNullOrEmpty(txtSmallerAs.Text))
                    RetVal = string.Format(" (PLZ < '{0}' AND PLZ <> '')", txtSmallerAs.Text.Replace("'", "''"));
                else
                    errorProvider1.SetError(txtSmallerAs, ErrorMessage);
            }
            else if (rbZipBig.Checked)
            {
                if (!string.IsNullOrEmpty(txtBiggerAs.Text))
                    RetVal = string.Format(" (PLZ > '{0}' AND PLZ <> '')", txtBiggerAs.Text.Replace("'", "''"));
                else
                    errorProvider1.SetError(txtBiggerAs, ErrorMessage);
            }
            else if (rbZipBetween.Checked)
            {
                // Both bounds are required; only the first empty one is marked. Example: 1000 and
                // 1999 give PLZ BETWEEN '1000' AND '1999'.
                if (string.IsNullOrEmpty(txtFromValue.Text))
                    errorProvider1.SetError(txtFromValue, ErrorMessage);
                else if (string.IsNullOrEmpty(txtToValue.Text))
                    errorProvider1.SetError(txtToValue, ErrorMessage);
                else
                    RetVal = string.Format(" PLZ BETWEEN '{0}' AND '{1}'", txtFromValue.Text.Replace("'", "''"), txtToValue.Text.Replace("'", "''"));
            }

            return RetVal;
        }

        /// <summary>
        /// Runs the query, binds the resulting DataTable to the grid and writes the hit count into
        /// the label. If the result is null, the grid keeps its old rows and the label is left
        /// empty. Any exception is written to the error log instead of being raised.
        /// </summary>
        private void Showdata(string SQLQuery)
        {
            try
            {
                InitController();

                Cursor.Current = Cursors.WaitCursor;
                DataTable DAT = DatController.CustomerMan.ExecuteQuery(SQLQuery);

                lblFoundEntries.Text = "";
                lblFoundEntries.Visible = true;

                if (DAT != null)
                {
                    kryptonDataGridView1.DataSource = DAT;
                    if (kryptonDataGridView1.Rows.Count != 0)
                    {
                        // The German label uses the singular for exactly one row and "Keine" for
                        // none.
                        if (kryptonDataGridView1.Rows.Count > 1)
                            lblFoundEntries.Text = kryptonDataGridView1.Rows.Count + " Einträge gefunden";
                        else
                            lblFoundEntries.Text = "1 Eintrag gefunden";
                    }
                    else
                        lblFoundEntries.Text = "Keine Einträge gefunden";
                }

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                PublicCode.WriteErrorLog(ex.Message, ModulName, "Showdata");
            }
        }

        /// <summary>
        /// With DBField "Ort" the query becomes "SELECT DISTINCT Ort FROM ...", and the combo
        /// displays that column. The flag is set even when the result is null or empty, so the list
        /// is not queried again while the form is open.
        /// </summary>
        private void FillCity(string DBField)
        {
            if (!IniDat.City)
            {
                Cursor.Current = Cursors.WaitCursor;
                InitController();

                DataTable DAT = DatController.CustomerMan.ExecuteQuery(string.Format(MainSQLString, DBField));
                if (DAT != null)
                {
                    if (DAT.Rows.Count > 0)
                    {
                        cboCity.DataSource = DAT;
                        cboCity.DisplayMember = DBField;
                    }
                }
                IniDat.City = true;
                Cursor.Current = Cursors.Default;
            }
        }

        private void FillCoutry(string DBField)
        {
            if (!IniDat.Country)
            {
                Cursor.Current = Cursors.WaitCursor;
                InitController();
                DataTable DAT = DatController.CustomerMan.ExecuteQuery(string.Format(MainSQLString, DBField));
                if (DAT != null)
                {
                    if (DAT.Rows.Count > 0)
                    {
                        cboCountry.DataSource = DAT;
                        cboCountry.DisplayMember = DBField;
                    }
                }
                IniDat.Country = true;
                Cursor.Current = Cursors.Default;
            }
        }

        private void FillZip(string DBField)
        {
            if (!IniDat.Zip)
            {
                Cursor.Current = Cursors.WaitCursor;
                InitController();
                DataTable DAT = DatController.CustomerMan.ExecuteQuery(string.Format(MainSQLString, DBField));
                if (DAT != null)
                {
                    if (DAT.Rows.Count > 0)
                    {
                        cboZIP.DataSource = DAT;
                        cboZIP.DisplayMember = DBField;
                    }
                }
                IniDat.Zip = true;
                Cursor.Current = Cursors.Default;
            }
        }

        private void FillGroup(string DBField)
        {
            if (!IniDat.Group)
            {
                Cursor.Current = Cursors.WaitCursor;
                InitController();
                DataTable DAT = DatController.CustomerMan.ExecuteQuery(string.Format(MainSQLString, DBField));
                if (DAT != null)
                {
                    if (DAT.Rows.Count > 0)
                    {
                        cboGroup.DataSource = DAT;
                        cboGroup.DisplayMember = DBField;
                    }
                }
                IniDat.Group = true;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Product names come from the product table, with its name chosen by IsKBNew; they only
        /// fill the combo and are not tied to any customer.
        /// </summary>
        private void FillProducts()
        {
            if (!IniDat.Products)
            {
                Cursor.Current = Cursors.WaitCursor;
                InitController();

                DataTable DAT;
                string SQLString = "";
                if (DatController.IsKBNew)
                {
                    SQLString = "SELECT DISTINCT [Name] FROM Product ORDER BY [Name]";
                }
                // old KB object
                else
                {
                    SQLString = "SELECT DISTINCT [Name] FROM Products ORDER BY [Name]";
                }

                DAT = DatController.CustomerMan.ExecuteQuery(SQLString);
                if (DAT != null)
                {
                    if (DAT.Rows.Count > 0)
                    {
                        // DisplayMember first: setting DataSource selects the first row, and its
                        // SelectedIndexChanged copies the shown text into txtProduct.
                        cboProducts.DisplayMember = "Name";
                        cboProducts.DataSource = DAT;
                    }
                }
                IniDat.Products = true;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Sets the database path and creates the repository on first use only; every query method
        /// calls it before touching CustomerMan.
        /// </summary>
        private void InitController()
        {
            if (DatController.CustomerMan == null)
            {
                DatController.WelleNexDatabasePath = WelleNexDatabasePath;
                DatController.SetCustomerRepository();
            }
        }

        /// <summary>
        /// Same select list and sort as BuildQuery, but with no WHERE clause, so every customer is
        /// listed.
        /// </summary>
        private void GetAllCustomers()
        {
            string Sort = GetSQLSortString();
            string SQLString = "";
            // new KB object
            if (DatController.IsKBNew)
            {
                SQLString = "SELECT " + string.Format(CustomersDBFields, CustomersDBFieldConcat) + " FROM Customer ORDER BY " + Sort;
            }
            // old KB object
            else
            {
                SQLString = "SELECT " + string.Format(CustomersDBFields, CustomersDBFieldConcat) + " FROM Customers ORDER BY " + Sort;
            }

            Showdata(SQLString);
        }

        /// <summary>
        /// Copies each row whose check cell reads "1" into a new Customer and adds it to
        /// WelleNexCustomerList. With an empty grid nothing happens and the form stays open.
        /// </summary>
        private void GetSelection()
        {
            if (kryptonDataGridView1.Rows.Count > 0)
            {
                for (int i = 0; i <= kryptonDataGridView1.Rows.Count - 1; i++)
                {
                    if (kryptonDataGridView1.Rows[i].Cells[0].Value.ToString() == "1")
                    {
                        Customer c = new Customer();

                        c.ID = kryptonDataGridView1.Rows[i].Cells["ColID"].Value.ToString() ?? "";
                        c.Kontaktperson = kryptonDataGridView1.Rows[i].Cells["ColKontaktperson"].Value.ToString() ?? "";
                        c.Straße = kryptonDataGridView1.Rows[i].Cells["ColStraße"].Value.ToString() ?? "";
                        c.PLZ = kryptonDataGridView1.Rows[i].Cells["ColPLZ"].Value.ToString() ?? "";
                        c.Ort = kryptonDataGridView1.Rows[i].Cells["ColOrt"].Value.ToString() ?? "";
                        c.Land = kryptonDataGridView1.Rows[i].Cells["ColLand"].Value.ToString() ?? "";
                        c.Gruppe = kryptonDataGridView1.Rows[i].Cells["ColGruppe"].Value.ToString() ?? "";
                        c.Email = kryptonDataGridView1.Rows[i].Cells["ColEmail"].Value.ToString() ?? "";
                        c.Nummer = kryptonDataGridView1.Rows[i].Cells["ColNummer"].Value.ToString() ?? "";
                        c.Firma = kryptonDataGridView1.Rows[i].Cells["ColFirma"].Value.ToString() ?? "";
                        c.Nachname = kryptonDataGridView1.Rows[i].Cells["ColNachname"].Value.ToString() ?? "";
                        c.Vorname = kryptonDataGridView1.Rows[i].Cells["ColVorname"].Value.ToString() ?? "";
                        c.Anrede = kryptonDataGridView1.Rows[i].Cells["ColAnrede"].Value.ToString() ?? "";
                        c.Titel = kryptonDataGridView1.Rows[i].Cells["ColTitel"].Value.ToString() ?? "";
                        c.Telefon = kryptonDataGridView1.Rows[i].Cells["ColTelefon"].Value.ToString() ?? "";
                        c.Telefax = kryptonDataGridView1.Rows[i].Cells["ColTelefax"].Value.ToString() ?? "";
                        // The query aliases the phone columns as Telefon1 and Telefon2, and they
                        // map to TelefonPrivat and TelefonHandy here.
                        c.TelefonPrivat = kryptonDataGridView1.Rows[i].Cells["ColTelefon1"].Value.ToString() ?? "";
                        c.TelefonHandy = kryptonDataGridView1.Rows[i].Cells["ColTelefon2"].Value.ToString() ?? "";
                        c.Homepage = kryptonDataGridView1.Rows[i].Cells["ColHomepage"].Value.ToString() ?? "";
                        c.SteuerNr = kryptonDataGridView1.Rows[i].Cells["ColSteuerNr"].Value.ToString() ?? "";
                        c.UID = kryptonDataGridView1.Rows[i].Cells["ColUID"].Value.ToString() ?? "";
                        c.LieferAdresse = kryptonDataGridView1.Rows[i].Cells["ColLieferAdresse"].Value.ToString() ?? "";
                        c.Kommentar = kryptonDataGridView1.Rows[i].Cells["ColKommentar"].Value.ToString() ?? "";

                        if (!string.IsNullOrEmpty(_DefaultCustomerBlock))
                            c.BuildCustomerDataBlock(_DefaultCustomerBlock);
                        else
                            c.BuildCustomerDataBlock();

                        _WelleNexCustomerList.Add(c);
                    }
                }

                // If nothing was checked, the user confirms closing. No keeps the form open, and
                // Yes closes it without OK.
                if (_WelleNexCustomerList.Count == 0)
                {
                    DialogResult iResult = MessageBox.Show("Sie haben keinen Eintrag gewählt!" + Environment.NewLine + Environment.NewLine +
                        "Wollen Sie das Fenster wirklich schließen?", "KingNotes", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (iResult == DialogResult.No) return;
                    // The user has cancelled the Choosing procedure so close the form.
                    Exit(false);
                }
                else
                {
                    // close the form with OK
                    Exit(true);
                }
            }
        }

        /// <summary>
        /// Writes 1 or 0 into the check cell of every row, but only when the grid has at least two
        /// rows.
        /// </summary>
        private void SelectAll(short BoolVal)
        {
            if (kryptonDataGridView1.Rows.Count > 1)
            {
                for (int i = 0; i <= kryptonDataGridView1.Rows.Count - 1; i++)
                {
                    kryptonDataGridView1.Rows[i].Cells[0].Value = BoolVal;
                }
            }
        }

        /// <summary>
        /// Copies the current grid row into the shared WelleNexCustomer, builds its data block and
        /// closes with OK. An empty grid gives ID "0", so nothing is returned and the form stays
        /// open.
        /// </summary>
        private void GetSingleCustomer()
        {
            try
            {
                string ID = GetCustomerID();

                if (ID != string.Empty && ID != "0")
                {
                    _WelleNexCustomer.ID = kryptonDataGridView1.CurrentRow.Cells["ColID"].Value.ToString() ?? "";
                    _WelleNexCustomer.Kontaktperson = kryptonDataGridView1.CurrentRow.Cells["ColKontaktperson"].Value.ToString() ?? "";
                    _WelleNexCustomer.Straße = kryptonDataGridView1.CurrentRow.Cells["ColStraße"].Value.ToString() ?? "";
                    _WelleNexCustomer.PLZ = kryptonDataGridView1.CurrentRow.Cells["ColPLZ"].Value.ToString() ?? "";
                    _WelleNexCustomer.Ort = kryptonDataGridView1.CurrentRow.Cells["ColOrt"].Value.ToString() ?? "";
                    _WelleNexCustomer.Land = kryptonDataGridView1.CurrentRow.Cells["ColLand"].Value.ToString() ?? "";
                    _WelleNexCustomer.Gruppe = kryptonDataGridView1.CurrentRow.Cells["ColGruppe"].Value.ToString() ?? "";
                    _WelleNexCustomer.Email = kryptonDataGridView1.CurrentRow.Cells["ColEmail"].Value.ToString() ?? "";
                    _WelleNexCustomer.Nummer = kryptonDataGridView1.CurrentRow.Cells["ColNummer"].Value.ToString() ?? "";
                    _WelleNexCustomer.Firma = kryptonDataGridView1.CurrentRow.Cells["ColFirma"].Value.ToString() ?? "";
                    _WelleNexCustomer.Nachname = kryptonDataGridView1.CurrentRow.Cells["ColNachname"].Value.ToString() ?? "";
                    _WelleNexCustomer.Vorname = kryptonDataGridView1.CurrentRow.Cells["ColVorname"].Value.ToString() ?? "";
                    _WelleNexCustomer.Anrede = kryptonDataGridView1.CurrentRow.Cells["ColAnrede"].Value.ToString() ?? "";
                    _WelleNexCustomer.Titel = kryptonDataGridView1.CurrentRow.Cells["ColTitel"].Value.ToString() ?? "";
                    _WelleNexCustomer.Telefon = kryptonDataGridView1.CurrentRow.Cells["ColTelefon"].Value.ToString() ?? "";
                    _WelleNexCustomer.Telefax = kryptonDataGridView1.CurrentRow.Cells["ColTelefax"].Value.ToString() ?? "";
                    _WelleNexCustomer.TelefonPrivat = kryptonDataGridView1.CurrentRow.Cells["ColTelefon1"].Value.ToString() ?? "";
                    _WelleNexCustomer.TelefonHandy = kryptonDataGridView1.CurrentRow.Cells["ColTelefon2"].Value.ToString() ?? "";
                    _WelleNexCustomer.Homepage = kryptonDataGridView1.CurrentRow.Cells["ColHomepage"].Value.ToString() ?? "";
                    _WelleNexCustomer.SteuerNr = kryptonDataGridView1.CurrentRow.Cells["ColSteuerNr"].Value.ToString() ?? "";
                    _WelleNexCustomer.UID = kryptonDataGridView1.CurrentRow.Cells["ColUID"].Value.ToString() ?? "";
                    _WelleNexCustomer.LieferAdresse = kryptonDataGridView1.CurrentRow.Cells["ColLieferAdresse"].Value.ToString() ?? "";
                    _WelleNexCustomer.Kommentar = kryptonDataGridView1.CurrentRow.Cells["ColKommentar"].Value.ToString() ?? "";

                    if (!string.IsNullOrEmpty(_DefaultCustomerBlock))
                        _WelleNexCustomer.BuildCustomerDataBlock(_DefaultCustomerBlock);
                    else
                        _WelleNexCustomer.BuildCustomerDataBlock();

                    Exit(true);
                }
            }
            catch (Exception ex)
            {
                // Logged under the name "GetCustomer", not the method name.
                PublicCode.WriteErrorLog(ex.Message, ModulName, "GetCustomer");
            }
        }

        /// <summary>
        /// Old error marks are cleared first; GetZIPFilter may set new ones while the query is
        /// built.
        /// </summary>
        private void FindCustomers(bool WithFilter)
        {
            errorProvider1.Clear();
            string SQLQuery = BuildQuery(WithFilter);
            if (!string.IsNullOrEmpty(SQLQuery)) Showdata(SQLQuery);
        }

        /// <summary>
        /// An empty product name is marked on txtProduct and no query runs.
        /// </summary>
        private void FindCustomers(string Text)
        {
            errorProvider1.Clear();
            if (string.IsNullOrEmpty(Text))
                errorProvider1.SetError(txtProduct, ErrorMessage);
            else
            {
                string SQLQuery = BuildExtraQuery(Text);
                if (!string.IsNullOrEmpty(SQLQuery)) Showdata(SQLQuery);
            }
        }

        /// <summary>
        /// Finds customers whose invoices have a position whose article name contains the product
        /// text, skipping invoices with status 2. DISTINCT lists a customer with several matching
        /// positions only once. The check reads txtProduct.Text, not the parameter, and the result
        /// has no ORDER BY.
        /// </summary>
        private string BuildExtraQuery(string ProductName)
        {

            string RetVal = "";

            string DBFieldsWithVariable = "";

            string SQLString = "";

            if (string.IsNullOrEmpty(txtProduct.Text))
                errorProvider1.SetError(txtProduct, ErrorMessage);
            else
            {
                // new KB object
                if (DatController.IsKBNew)
                {
                    // Column aliases match the old schema's names, so the grid columns bind by the
                    // same DataPropertyName for both schemas.
                    DBFieldsWithVariable = "0 AS x, C.ID, IIF (C.Firma <> '', C.Firma, C.Nachname + ' ' + C.Vorname) AS Customer, C.Straße, C.PLZ, C.Ort, C.Land, C.Gruppe, C.Email, C.Nummer, C.Firma, C.Nachname, C.Vorname, C.Anrede, C.Titel, C.Kontaktperson, C.TelefonFirma AS Telefon, C.Telefax, C.TelefonPrivat AS Telefon1, C.TelefonMobil AS Telefon2, C.Homepage, C.SteuerNr, C.UID, C.LieferAdresse, C.Kommentar";
                    SQLString = "SELECT DISTINCT {0} FROM Customer C, DokumentRechnung, DokumentRechnungPosition WHERE DokumentRechnungPosition.Artikelname LIKE '%{1}%' AND DokumentRechnungPosition.ID_DokumentRechnung = DokumentRechnung.ID AND C.ID = DokumentRechnung.ID_Customer AND DokumentRechnung.Status <> 2";
                }
                // old KB object
                else
                {
                    DBFieldsWithVariable = "0 AS x, C.ID, IIF (C.Firma <> '', C.Firma, C.Nachname + ' ' + C.Vorname) AS Customer, C.Straße, C.PLZ, C.Ort, C.Land, C.Gruppe, C.Email, C.Nummer, C.Firma, C.Nachname, C.Vorname, C.Anrede, C.Titel, C.Kontaktperson, C.Telefon, C.Telefax, C.Telefon1, C.Telefon2, C.Homepage, C.SteuerNr, C.UID, C.LieferAdresse, C.Kommentar";
                    SQLString = "SELECT DISTINCT {0} FROM Customers C, Invoices, InRptDetails WHERE InRptDetails.Artikel LIKE '%{1}%' AND InRptDetails.REID = Invoices.ID AND C.ID = Invoices.KundeID AND Invoices.Stat <> '2'";
                }
                // Example: product "Tee" puts LIKE '%Tee%' into the WHERE clause after the quotes
                // are doubled.
                RetVal = string.Format(SQLString, DBFieldsWithVariable, ProductName.Replace("'", "''"));
            }
            return RetVal;
        }

        /// <summary>
        /// Cells[1] is the ID column, as the designer adds it second after the check column.
        /// </summary>
        private string GetCustomerID()
        {
            if (kryptonDataGridView1.Rows.Count < 1)
                return "0";
            else
                return kryptonDataGridView1.CurrentRow.Cells[1].Value.ToString();
        }

        /// <summary>
        /// IsKBNew chooses between the Customer and Customers table names and their column names.
        /// Formatting CustomersDBFields with CustomersDBFieldConcat turns "{0}Customer" into "IIF
        /// (Firma &lt;&gt; '', Firma, Nachname + ' ' + Vorname) AS Customer". That gives the
        /// company name, or "Nachname Vorname" when Firma is empty.
        /// </summary>
        private void SetCustomerQueries()
        {
            // new KB object
            if (DatController.IsKBNew)
            {
                MainSQLString = "SELECT DISTINCT {0} FROM CUSTOMER";
                CustomersDBFieldConcat = "IIF (Firma <> '', Firma, Nachname + ' ' + Vorname) AS ";
                // "0 AS x" feeds the hidden check column, so every row starts unchecked. The new
                // schema's phone columns are renamed to the old names the grid binds to.
                CustomersDBFields = "0 AS x, ID, {0}Customer, Straße, PLZ, Ort, Land, Gruppe, Email, Nummer, Firma, Nachname, Vorname, Anrede, Titel, Kontaktperson, TelefonFirma AS Telefon, Telefax, TelefonPrivat AS Telefon1, TelefonMobil AS Telefon2, Homepage, SteuerNr, UID, LieferAdresse, Kommentar";
            }
            // old KB object
            else
            {
                MainSQLString = "SELECT DISTINCT {0} FROM Customers";
                CustomersDBFieldConcat = "IIF (Firma <> '', Firma, Nachname + ' ' + Vorname) AS ";
                CustomersDBFields = "0 AS x, ID, {0}Customer, Straße, PLZ, Ort, Land, Gruppe, Email, Nummer, Firma, Nachname, Vorname, Anrede, Titel, Kontaktperson, Telefon, Telefax, Telefon1, Telefon2, Homepage, SteuerNr, UID, LieferAdresse, Kommentar";
            }
        }
        #endregion Common methods...
    }
}
