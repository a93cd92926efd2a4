namespace WelleNex.KingNotes.GUI
{
    partial class frmCustomers
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomers));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.krygMain = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.pnlMainContent = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.grpProducts = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.chkCustomersFromProduct = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btnFindCustomersFromProduct = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtProduct = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cboProducts = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.grpCity = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.cboGroup = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.chkFilterGroup = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btnFindCustomersWithFilter = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cboCountry = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.chkFilterCountry = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.lblToValue = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.rbZipBetween = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbZipSmall = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbZipBig = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbZipEgual = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.txtToValue = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtFromValue = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtBiggerAs = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtSmallerAs = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cboZIP = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.chkCity = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkZIP = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cboCity = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.lblFoundEntries = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.kryptonDataGridView1 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.pnlTopContent = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnAllCustomers = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnFindCustomer = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtFilter = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.pnlBottomContent = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnExit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnPrintAll = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.chkSelectAll = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btnGetSelection = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.MainPalette = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.MainPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.Column1 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            this.ColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKontaktperson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStraße = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPLZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColOrt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColGruppe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColNummer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFirma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColNachname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColVorname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAnrede = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTitel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTelefon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTelefax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTelefon1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTelefon2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColHomepage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSteuerNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLieferAdresse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKommentar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.krygMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.krygMain.Panel)).BeginInit();
            this.krygMain.Panel.SuspendLayout();
            this.krygMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainContent)).BeginInit();
            this.pnlMainContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpProducts.Panel)).BeginInit();
            this.grpProducts.Panel.SuspendLayout();
            this.grpProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCity.Panel)).BeginInit();
            this.grpCity.Panel.SuspendLayout();
            this.grpCity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboZIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopContent)).BeginInit();
            this.pnlTopContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomContent)).BeginInit();
            this.pnlBottomContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // krygMain
            // 
            this.krygMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.krygMain.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormClient;
            this.krygMain.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.FormClient;
            this.krygMain.Location = new System.Drawing.Point(0, 0);
            this.krygMain.Name = "krygMain";
            this.krygMain.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            // 
            // krygMain.Panel
            // 
            this.krygMain.Panel.Controls.Add(this.pnlMainContent);
            this.krygMain.Panel.Controls.Add(this.pnlTopContent);
            this.krygMain.Panel.Controls.Add(this.pnlBottomContent);
            this.krygMain.Size = new System.Drawing.Size(992, 666);
            this.krygMain.TabIndex = 0;
            // 
            // pnlMainContent
            // 
            this.pnlMainContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlMainContent.Controls.Add(this.grpProducts);
            this.pnlMainContent.Controls.Add(this.grpCity);
            this.pnlMainContent.Controls.Add(this.lblFoundEntries);
            this.pnlMainContent.Controls.Add(this.kryptonGroup1);
            this.pnlMainContent.Location = new System.Drawing.Point(0, 80);
            this.pnlMainContent.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMainContent.Name = "pnlMainContent";
            this.pnlMainContent.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.pnlMainContent.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.pnlMainContent.Size = new System.Drawing.Size(991, 519);
            this.pnlMainContent.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(246)))), ((int)(((byte)(249)))));
            this.pnlMainContent.TabIndex = 0;
            // 
            // grpProducts
            // 
            this.grpProducts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpProducts.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelStandalone;
            this.grpProducts.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.FormClient;
            this.grpProducts.Location = new System.Drawing.Point(742, 352);
            this.grpProducts.Name = "grpProducts";
            this.grpProducts.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            // 
            // grpProducts.Panel
            // 
            this.grpProducts.Panel.Controls.Add(this.chkCustomersFromProduct);
            this.grpProducts.Panel.Controls.Add(this.btnFindCustomersFromProduct);
            this.grpProducts.Panel.Controls.Add(this.txtProduct);
            this.grpProducts.Panel.Controls.Add(this.cboProducts);
            this.grpProducts.Size = new System.Drawing.Size(246, 165);
            this.grpProducts.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.grpProducts.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grpProducts.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidHorizontalCenter;
            this.grpProducts.StateCommon.Border.Color1 = System.Drawing.Color.Gray;
            this.grpProducts.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.grpProducts.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.grpProducts.StateCommon.Border.Rounding = 5;
            this.grpProducts.StateCommon.Border.Width = 2;
            this.grpProducts.TabIndex = 56;
            // 
            // chkCustomersFromProduct
            // 
            this.chkCustomersFromProduct.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkCustomersFromProduct.Location = new System.Drawing.Point(4, 17);
            this.chkCustomersFromProduct.Name = "chkCustomersFromProduct";
            this.chkCustomersFromProduct.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.chkCustomersFromProduct.Size = new System.Drawing.Size(256, 17);
            this.chkCustomersFromProduct.TabIndex = 38;
            this.chkCustomersFromProduct.Text = "Kunden, die folgendes Produkt gekauft haben:";
            this.chkCustomersFromProduct.Values.ExtraText = "";
            this.chkCustomersFromProduct.Values.Image = null;
            this.chkCustomersFromProduct.Values.Text = "Kunden, die folgendes Produkt gekauft haben:";
            this.chkCustomersFromProduct.CheckedChanged += new System.EventHandler(this.chkCustomersFromProduct_CheckedChanged);
            // 
            // btnFindCustomersFromProduct
            // 
            this.btnFindCustomersFromProduct.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonForm;
            this.btnFindCustomersFromProduct.Enabled = false;
            this.btnFindCustomersFromProduct.Location = new System.Drawing.Point(133, 119);
            this.btnFindCustomersFromProduct.Name = "btnFindCustomersFromProduct";
            this.btnFindCustomersFromProduct.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnFindCustomersFromProduct.Size = new System.Drawing.Size(96, 31);
            this.btnFindCustomersFromProduct.TabIndex = 14;
            this.btnFindCustomersFromProduct.Text = "Filter";
            this.btnFindCustomersFromProduct.Values.ExtraText = "";
            this.btnFindCustomersFromProduct.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnFindCustomersFromProduct.Values.Image")));
            this.btnFindCustomersFromProduct.Values.ImageStates.ImageCheckedNormal = null;
            this.btnFindCustomersFromProduct.Values.ImageStates.ImageCheckedPressed = null;
            this.btnFindCustomersFromProduct.Values.ImageStates.ImageCheckedTracking = null;
            this.btnFindCustomersFromProduct.Values.Text = "Filter";
            this.btnFindCustomersFromProduct.Click += new System.EventHandler(this.btnFindCustomersFromProduct_Click);
            // 
            // txtProduct
            // 
            this.txtProduct.Enabled = false;
            this.txtProduct.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.txtProduct.Location = new System.Drawing.Point(3, 87);
            this.txtProduct.MaxLength = 255;
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.txtProduct.Size = new System.Drawing.Size(226, 21);
            this.txtProduct.TabIndex = 5;
            this.txtProduct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProduct_KeyPress);
            // 
            // cboProducts
            // 
            this.cboProducts.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.cboProducts.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Insert;
            this.cboProducts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProducts.DropDownWidth = 178;
            this.cboProducts.Enabled = false;
            this.cboProducts.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.cboProducts.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.cboProducts.Location = new System.Drawing.Point(3, 56);
            this.cboProducts.Name = "cboProducts";
            this.cboProducts.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cboProducts.Size = new System.Drawing.Size(226, 21);
            this.cboProducts.TabIndex = 4;
            this.cboProducts.SelectedIndexChanged += new System.EventHandler(this.cboProducts_SelectedIndexChanged);
            // 
            // grpCity
            // 
            this.grpCity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCity.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelStandalone;
            this.grpCity.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.FormClient;
            this.grpCity.Location = new System.Drawing.Point(741, 35);
            this.grpCity.Name = "grpCity";
            this.grpCity.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            // 
            // grpCity.Panel
            // 
            this.grpCity.Panel.Controls.Add(this.cboGroup);
            this.grpCity.Panel.Controls.Add(this.chkFilterGroup);
            this.grpCity.Panel.Controls.Add(this.btnFindCustomersWithFilter);
            this.grpCity.Panel.Controls.Add(this.cboCountry);
            this.grpCity.Panel.Controls.Add(this.chkFilterCountry);
            this.grpCity.Panel.Controls.Add(this.lblToValue);
            this.grpCity.Panel.Controls.Add(this.rbZipBetween);
            this.grpCity.Panel.Controls.Add(this.rbZipSmall);
            this.grpCity.Panel.Controls.Add(this.rbZipBig);
            this.grpCity.Panel.Controls.Add(this.rbZipEgual);
            this.grpCity.Panel.Controls.Add(this.txtToValue);
            this.grpCity.Panel.Controls.Add(this.txtFromValue);
            this.grpCity.Panel.Controls.Add(this.txtBiggerAs);
            this.grpCity.Panel.Controls.Add(this.txtSmallerAs);
            this.grpCity.Panel.Controls.Add(this.cboZIP);
            this.grpCity.Panel.Controls.Add(this.chkCity);
            this.grpCity.Panel.Controls.Add(this.chkZIP);
            this.grpCity.Panel.Controls.Add(this.cboCity);
            this.grpCity.Size = new System.Drawing.Size(246, 315);
            this.grpCity.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.grpCity.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grpCity.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidHorizontalCenter;
            this.grpCity.StateCommon.Border.Color1 = System.Drawing.Color.Gray;
            this.grpCity.StateCommon.Border.Color2 = System.Drawing.Color.White;
            this.grpCity.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.grpCity.StateCommon.Border.Rounding = 5;
            this.grpCity.StateCommon.Border.Width = 2;
            this.grpCity.TabIndex = 40;
            // 
            // cboGroup
            // 
            this.cboGroup.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.cboGroup.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Insert;
            this.cboGroup.DropDownWidth = 178;
            this.cboGroup.Enabled = false;
            this.cboGroup.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.cboGroup.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.cboGroup.Location = new System.Drawing.Point(73, 8);
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cboGroup.Size = new System.Drawing.Size(155, 21);
            this.cboGroup.TabIndex = 39;
            // 
            // chkFilterGroup
            // 
            this.chkFilterGroup.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkFilterGroup.Location = new System.Drawing.Point(5, 10);
            this.chkFilterGroup.Name = "chkFilterGroup";
            this.chkFilterGroup.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.chkFilterGroup.Size = new System.Drawing.Size(60, 17);
            this.chkFilterGroup.TabIndex = 40;
            this.chkFilterGroup.Text = "Gruppe";
            this.chkFilterGroup.Values.ExtraText = "";
            this.chkFilterGroup.Values.Image = null;
            this.chkFilterGroup.Values.Text = "Gruppe";
            this.chkFilterGroup.CheckedChanged += new System.EventHandler(this.chkFilterGroup_CheckedChanged);
            this.chkFilterGroup.EnabledChanged += new System.EventHandler(this.chkFilterGroup_EnabledChanged);
            // 
            // btnFindCustomersWithFilter
            // 
            this.btnFindCustomersWithFilter.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonForm;
            this.btnFindCustomersWithFilter.Enabled = false;
            this.btnFindCustomersWithFilter.Location = new System.Drawing.Point(132, 267);
            this.btnFindCustomersWithFilter.Name = "btnFindCustomersWithFilter";
            this.btnFindCustomersWithFilter.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnFindCustomersWithFilter.Size = new System.Drawing.Size(96, 31);
            this.btnFindCustomersWithFilter.TabIndex = 38;
            this.btnFindCustomersWithFilter.Text = "Filter";
            this.btnFindCustomersWithFilter.Values.ExtraText = "";
            this.btnFindCustomersWithFilter.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnFindCustomersWithFilter.Values.Image")));
            this.btnFindCustomersWithFilter.Values.ImageStates.ImageCheckedNormal = null;
            this.btnFindCustomersWithFilter.Values.ImageStates.ImageCheckedPressed = null;
            this.btnFindCustomersWithFilter.Values.ImageStates.ImageCheckedTracking = null;
            this.btnFindCustomersWithFilter.Values.Text = "Filter";
            this.btnFindCustomersWithFilter.Click += new System.EventHandler(this.btnFindCustomersWithFilter_Click);
            // 
            // cboCountry
            // 
            this.cboCountry.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.cboCountry.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Insert;
            this.cboCountry.DropDownWidth = 178;
            this.cboCountry.Enabled = false;
            this.cboCountry.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.cboCountry.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.cboCountry.Location = new System.Drawing.Point(58, 239);
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cboCountry.Size = new System.Drawing.Size(169, 21);
            this.cboCountry.TabIndex = 36;
            // 
            // chkFilterCountry
            // 
            this.chkFilterCountry.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkFilterCountry.Location = new System.Drawing.Point(5, 241);
            this.chkFilterCountry.Name = "chkFilterCountry";
            this.chkFilterCountry.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.chkFilterCountry.Size = new System.Drawing.Size(47, 17);
            this.chkFilterCountry.TabIndex = 37;
            this.chkFilterCountry.Text = "Land";
            this.chkFilterCountry.Values.ExtraText = "";
            this.chkFilterCountry.Values.Image = null;
            this.chkFilterCountry.Values.Text = "Land";
            this.chkFilterCountry.CheckedChanged += new System.EventHandler(this.chkFilterCountry_CheckedChanged);
            this.chkFilterCountry.EnabledChanged += new System.EventHandler(this.chkFilterCountry_EnabledChanged);
            // 
            // lblToValue
            // 
            this.lblToValue.Enabled = false;
            this.lblToValue.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lblToValue.Location = new System.Drawing.Point(42, 175);
            this.lblToValue.Name = "lblToValue";
            this.lblToValue.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lblToValue.Size = new System.Drawing.Size(46, 17);
            this.lblToValue.TabIndex = 35;
            this.lblToValue.Text = "PLZ bis";
            this.lblToValue.Values.ExtraText = "";
            this.lblToValue.Values.Image = null;
            this.lblToValue.Values.Text = "PLZ bis";
            // 
            // rbZipBetween
            // 
            this.rbZipBetween.Enabled = false;
            this.rbZipBetween.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rbZipBetween.Location = new System.Drawing.Point(30, 148);
            this.rbZipBetween.Name = "rbZipBetween";
            this.rbZipBetween.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.rbZipBetween.Size = new System.Drawing.Size(62, 17);
            this.rbZipBetween.TabIndex = 34;
            this.rbZipBetween.Text = "PLZ von";
            this.rbZipBetween.Values.ExtraText = "";
            this.rbZipBetween.Values.Image = null;
            this.rbZipBetween.Values.Text = "PLZ von";
            // 
            // rbZipSmall
            // 
            this.rbZipSmall.Enabled = false;
            this.rbZipSmall.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rbZipSmall.Location = new System.Drawing.Point(30, 94);
            this.rbZipSmall.Name = "rbZipSmall";
            this.rbZipSmall.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.rbZipSmall.Size = new System.Drawing.Size(92, 17);
            this.rbZipSmall.TabIndex = 33;
            this.rbZipSmall.Text = "PLZ ist kleiner";
            this.rbZipSmall.Values.ExtraText = "";
            this.rbZipSmall.Values.Image = null;
            this.rbZipSmall.Values.Text = "PLZ ist kleiner";
            // 
            // rbZipBig
            // 
            this.rbZipBig.Enabled = false;
            this.rbZipBig.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rbZipBig.Location = new System.Drawing.Point(30, 119);
            this.rbZipBig.Name = "rbZipBig";
            this.rbZipBig.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.rbZipBig.Size = new System.Drawing.Size(96, 17);
            this.rbZipBig.TabIndex = 32;
            this.rbZipBig.Text = "PLZ ist grösser";
            this.rbZipBig.Values.ExtraText = "";
            this.rbZipBig.Values.Image = null;
            this.rbZipBig.Values.Text = "PLZ ist grösser";
            // 
            // rbZipEgual
            // 
            this.rbZipEgual.Checked = true;
            this.rbZipEgual.Enabled = false;
            this.rbZipEgual.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.rbZipEgual.Location = new System.Drawing.Point(30, 67);
            this.rbZipEgual.Name = "rbZipEgual";
            this.rbZipEgual.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.rbZipEgual.Size = new System.Drawing.Size(88, 17);
            this.rbZipEgual.TabIndex = 31;
            this.rbZipEgual.Text = "PLZ ist gleich";
            this.rbZipEgual.Values.ExtraText = "";
            this.rbZipEgual.Values.Image = null;
            this.rbZipEgual.Values.Text = "PLZ ist gleich";
            // 
            // txtToValue
            // 
            this.txtToValue.Enabled = false;
            this.txtToValue.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.txtToValue.Location = new System.Drawing.Point(132, 173);
            this.txtToValue.MaxLength = 5;
            this.txtToValue.Name = "txtToValue";
            this.txtToValue.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.txtToValue.Size = new System.Drawing.Size(61, 21);
            this.txtToValue.TabIndex = 30;
            // 
            // txtFromValue
            // 
            this.txtFromValue.Enabled = false;
            this.txtFromValue.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.txtFromValue.Location = new System.Drawing.Point(132, 146);
            this.txtFromValue.MaxLength = 5;
            this.txtFromValue.Name = "txtFromValue";
            this.txtFromValue.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.txtFromValue.Size = new System.Drawing.Size(61, 21);
            this.txtFromValue.TabIndex = 29;
            // 
            // txtBiggerAs
            // 
            this.txtBiggerAs.Enabled = false;
            this.txtBiggerAs.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.txtBiggerAs.Location = new System.Drawing.Point(132, 119);
            this.txtBiggerAs.MaxLength = 5;
            this.txtBiggerAs.Name = "txtBiggerAs";
            this.txtBiggerAs.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.txtBiggerAs.Size = new System.Drawing.Size(61, 21);
            this.txtBiggerAs.TabIndex = 28;
            // 
            // txtSmallerAs
            // 
            this.txtSmallerAs.Enabled = false;
            this.txtSmallerAs.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.txtSmallerAs.Location = new System.Drawing.Point(132, 92);
            this.txtSmallerAs.MaxLength = 5;
            this.txtSmallerAs.Name = "txtSmallerAs";
            this.txtSmallerAs.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.txtSmallerAs.Size = new System.Drawing.Size(61, 21);
            this.txtSmallerAs.TabIndex = 27;
            // 
            // cboZIP
            // 
            this.cboZIP.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.cboZIP.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Insert;
            this.cboZIP.DropDownWidth = 178;
            this.cboZIP.Enabled = false;
            this.cboZIP.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.cboZIP.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.cboZIP.Location = new System.Drawing.Point(132, 65);
            this.cboZIP.Name = "cboZIP";
            this.cboZIP.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cboZIP.Size = new System.Drawing.Size(78, 21);
            this.cboZIP.TabIndex = 26;
            // 
            // chkCity
            // 
            this.chkCity.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkCity.Location = new System.Drawing.Point(5, 209);
            this.chkCity.Name = "chkCity";
            this.chkCity.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.chkCity.Size = new System.Drawing.Size(39, 17);
            this.chkCity.TabIndex = 25;
            this.chkCity.Text = "Ort";
            this.chkCity.Values.ExtraText = "";
            this.chkCity.Values.Image = null;
            this.chkCity.Values.Text = "Ort";
            this.chkCity.CheckedChanged += new System.EventHandler(this.chkCity_CheckedChanged);
            this.chkCity.EnabledChanged += new System.EventHandler(this.chkCity_EnabledChanged);
            // 
            // chkZIP
            // 
            this.chkZIP.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkZIP.Location = new System.Drawing.Point(5, 42);
            this.chkZIP.Name = "chkZIP";
            this.chkZIP.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.chkZIP.Size = new System.Drawing.Size(41, 17);
            this.chkZIP.TabIndex = 24;
            this.chkZIP.Text = "PLZ";
            this.chkZIP.Values.ExtraText = "";
            this.chkZIP.Values.Image = null;
            this.chkZIP.Values.Text = "PLZ";
            this.chkZIP.CheckedChanged += new System.EventHandler(this.chkZIP_CheckedChanged);
            this.chkZIP.EnabledChanged += new System.EventHandler(this.chkZIP_EnabledChanged);
            // 
            // cboCity
            // 
            this.cboCity.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.cboCity.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Insert;
            this.cboCity.DropDownWidth = 178;
            this.cboCity.Enabled = false;
            this.cboCity.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.cboCity.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.cboCity.Location = new System.Drawing.Point(58, 205);
            this.cboCity.Name = "cboCity";
            this.cboCity.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.cboCity.Size = new System.Drawing.Size(169, 21);
            this.cboCity.TabIndex = 4;
            // 
            // lblFoundEntries
            // 
            this.lblFoundEntries.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lblFoundEntries.Location = new System.Drawing.Point(6, 6);
            this.lblFoundEntries.Name = "lblFoundEntries";
            this.lblFoundEntries.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Standard;
            this.lblFoundEntries.Size = new System.Drawing.Size(147, 22);
            this.lblFoundEntries.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFoundEntries.TabIndex = 24;
            this.lblFoundEntries.Text = "x Einträge gefunden";
            this.lblFoundEntries.Values.ExtraText = "";
            this.lblFoundEntries.Values.Image = null;
            this.lblFoundEntries.Values.Text = "x Einträge gefunden";
            this.lblFoundEntries.Visible = false;
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.kryptonGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormClient;
            this.kryptonGroup1.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.FormClient;
            this.kryptonGroup1.Location = new System.Drawing.Point(3, 31);
            this.kryptonGroup1.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            this.kryptonGroup1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonDataGridView1);
            this.kryptonGroup1.Size = new System.Drawing.Size(735, 486);
            this.kryptonGroup1.TabIndex = 23;
            // 
            // kryptonDataGridView1
            // 
            this.kryptonDataGridView1.AllowUserToAddRows = false;
            this.kryptonDataGridView1.AllowUserToDeleteRows = false;
            this.kryptonDataGridView1.AllowUserToOrderColumns = true;
            this.kryptonDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.kryptonDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.kryptonDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.kryptonDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.ColID,
            this.ColCustomer,
            this.ColKontaktperson,
            this.ColStraße,
            this.ColPLZ,
            this.ColOrt,
            this.ColLand,
            this.ColGruppe,
            this.ColEmail,
            this.ColNummer,
            this.ColFirma,
            this.ColNachname,
            this.ColVorname,
            this.ColAnrede,
            this.ColTitel,
            this.ColTelefon,
            this.ColTelefax,
            this.ColTelefon1,
            this.ColTelefon2,
            this.ColHomepage,
            this.ColSteuerNr,
            this.ColUID,
            this.ColLieferAdresse,
            this.ColKommentar});
            this.kryptonDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonDataGridView1.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.kryptonDataGridView1.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridSheet;
            this.kryptonDataGridView1.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.kryptonDataGridView1.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.kryptonDataGridView1.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.kryptonDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.kryptonDataGridView1.MultiSelect = false;
            this.kryptonDataGridView1.Name = "kryptonDataGridView1";
            this.kryptonDataGridView1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonDataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.kryptonDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.kryptonDataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(208)))), ((int)(((byte)(139)))));
            this.kryptonDataGridView1.RowTemplate.Height = 33;
            this.kryptonDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kryptonDataGridView1.ShowEditingIcon = false;
            this.kryptonDataGridView1.Size = new System.Drawing.Size(733, 484);
            this.kryptonDataGridView1.StateCommon.Background.Color1 = System.Drawing.Color.Gainsboro;
            this.kryptonDataGridView1.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridSheet;
            this.kryptonDataGridView1.StateCommon.DataCell.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Linear;
            this.kryptonDataGridView1.StateCommon.DataCell.Content.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.kryptonDataGridView1.StateCommon.HeaderColumn.Content.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.kryptonDataGridView1.StateSelected.DataCell.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.SolidVertical;
            this.kryptonDataGridView1.TabIndex = 6;
            this.kryptonDataGridView1.DoubleClick += new System.EventHandler(this.kryptonDataGridView1_DoubleClick);
            // 
            // pnlTopContent
            // 
            this.pnlTopContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTopContent.Controls.Add(this.pictureBox2);
            this.pnlTopContent.Controls.Add(this.btnAllCustomers);
            this.pnlTopContent.Controls.Add(this.btnFindCustomer);
            this.pnlTopContent.Controls.Add(this.txtFilter);
            this.pnlTopContent.Location = new System.Drawing.Point(0, 1);
            this.pnlTopContent.Name = "pnlTopContent";
            this.pnlTopContent.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.pnlTopContent.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.pnlTopContent.Size = new System.Drawing.Size(990, 92);
            this.pnlTopContent.StateCommon.Image = ((System.Drawing.Image)(resources.GetObject("pnlTopContent.StateCommon.Image")));
            this.pnlTopContent.StateCommon.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.pnlTopContent.TabIndex = 2;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(6, 17);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(45, 45);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 62;
            this.pictureBox2.TabStop = false;
            // 
            // btnAllCustomers
            // 
            this.btnAllCustomers.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonForm;
            this.btnAllCustomers.Location = new System.Drawing.Point(492, 22);
            this.btnAllCustomers.Name = "btnAllCustomers";
            this.btnAllCustomers.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnAllCustomers.Size = new System.Drawing.Size(123, 42);
            this.btnAllCustomers.TabIndex = 60;
            this.btnAllCustomers.Text = "Alle anzeigen";
            this.btnAllCustomers.Values.ExtraText = "";
            this.btnAllCustomers.Values.Image = null;
            this.btnAllCustomers.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAllCustomers.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAllCustomers.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAllCustomers.Values.Text = "Alle anzeigen";
            this.btnAllCustomers.Click += new System.EventHandler(this.btnAllCustomers_Click);
            // 
            // btnFindCustomer
            // 
            this.btnFindCustomer.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonForm;
            this.btnFindCustomer.Location = new System.Drawing.Point(363, 22);
            this.btnFindCustomer.Name = "btnFindCustomer";
            this.btnFindCustomer.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnFindCustomer.Size = new System.Drawing.Size(123, 42);
            this.btnFindCustomer.TabIndex = 59;
            this.btnFindCustomer.Text = "Suchen";
            this.btnFindCustomer.Values.ExtraText = "";
            this.btnFindCustomer.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnFindCustomer.Values.Image")));
            this.btnFindCustomer.Values.ImageStates.ImageCheckedNormal = null;
            this.btnFindCustomer.Values.ImageStates.ImageCheckedPressed = null;
            this.btnFindCustomer.Values.ImageStates.ImageCheckedTracking = null;
            this.btnFindCustomer.Values.Text = "Suchen";
            this.btnFindCustomer.Click += new System.EventHandler(this.btnFindCustomer_Click);
            // 
            // txtFilter
            // 
            this.txtFilter.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.txtFilter.Location = new System.Drawing.Point(70, 26);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Standard;
            this.txtFilter.Size = new System.Drawing.Size(287, 36);
            this.txtFilter.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.txtFilter.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.txtFilter.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtFilter.TabIndex = 6;
            this.txtFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFilter_KeyPress);
            // 
            // pnlBottomContent
            // 
            this.pnlBottomContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBottomContent.Controls.Add(this.btnExit);
            this.pnlBottomContent.Controls.Add(this.btnPrintAll);
            this.pnlBottomContent.Controls.Add(this.chkSelectAll);
            this.pnlBottomContent.Controls.Add(this.btnGetSelection);
            this.pnlBottomContent.Location = new System.Drawing.Point(0, 596);
            this.pnlBottomContent.Name = "pnlBottomContent";
            this.pnlBottomContent.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.pnlBottomContent.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.pnlBottomContent.Size = new System.Drawing.Size(990, 72);
            this.pnlBottomContent.StateCommon.Image = ((System.Drawing.Image)(resources.GetObject("pnlBottomContent.StateCommon.Image")));
            this.pnlBottomContent.TabIndex = 1;
            // 
            // btnExit
            // 
            this.btnExit.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonForm;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(20, 15);
            this.btnExit.Name = "btnExit";
            this.btnExit.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnExit.Size = new System.Drawing.Size(123, 42);
            this.btnExit.TabIndex = 33;
            this.btnExit.Text = "Abbrechen";
            this.btnExit.Values.ExtraText = "";
            this.btnExit.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Values.Image")));
            this.btnExit.Values.ImageStates.ImageCheckedNormal = null;
            this.btnExit.Values.ImageStates.ImageCheckedPressed = null;
            this.btnExit.Values.ImageStates.ImageCheckedTracking = null;
            this.btnExit.Values.Text = "Abbrechen";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrintAll
            // 
            this.btnPrintAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintAll.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonForm;
            this.btnPrintAll.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnPrintAll.Location = new System.Drawing.Point(465, 15);
            this.btnPrintAll.Name = "btnPrintAll";
            this.btnPrintAll.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnPrintAll.Size = new System.Drawing.Size(123, 42);
            this.btnPrintAll.TabIndex = 61;
            this.btnPrintAll.Text = "Drucken";
            this.btnPrintAll.Values.ExtraText = "";
            this.btnPrintAll.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintAll.Values.Image")));
            this.btnPrintAll.Values.ImageStates.ImageCheckedNormal = null;
            this.btnPrintAll.Values.ImageStates.ImageCheckedPressed = null;
            this.btnPrintAll.Values.ImageStates.ImageCheckedTracking = null;
            this.btnPrintAll.Values.Text = "Drucken";
            this.btnPrintAll.Click += new System.EventHandler(this.btnPrintAll_Click);
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSelectAll.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkSelectAll.Location = new System.Drawing.Point(323, 27);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.chkSelectAll.Size = new System.Drawing.Size(97, 17);
            this.chkSelectAll.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.chkSelectAll.TabIndex = 32;
            this.chkSelectAll.Text = "Alle auswählen";
            this.chkSelectAll.Values.ExtraText = "";
            this.chkSelectAll.Values.Image = null;
            this.chkSelectAll.Values.Text = "Alle auswählen";
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // btnGetSelection
            // 
            this.btnGetSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGetSelection.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ButtonForm;
            this.btnGetSelection.Location = new System.Drawing.Point(614, 15);
            this.btnGetSelection.Name = "btnGetSelection";
            this.btnGetSelection.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.btnGetSelection.Size = new System.Drawing.Size(123, 42);
            this.btnGetSelection.TabIndex = 31;
            this.btnGetSelection.Text = "Anzeigen";
            this.btnGetSelection.Values.ExtraText = "";
            this.btnGetSelection.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnGetSelection.Values.Image")));
            this.btnGetSelection.Values.ImageStates.ImageCheckedNormal = null;
            this.btnGetSelection.Values.ImageStates.ImageCheckedPressed = null;
            this.btnGetSelection.Values.ImageStates.ImageCheckedTracking = null;
            this.btnGetSelection.Values.Text = "Anzeigen";
            this.btnGetSelection.Click += new System.EventHandler(this.btnGetSelection_Click);
            // 
            // kryptonManager1
            // 
            this.kryptonManager1.GlobalPalette = this.MainPalette;
            this.kryptonManager1.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.Standard;
            // 
            // MainPalette
            // 
            this.MainPalette.Common.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainPalette.GridStyles.GridCommon.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridSheet;
            this.MainPalette.GridStyles.GridCustom1.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridSheet;
            this.MainPalette.GridStyles.GridList.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridSheet;
            this.MainPalette.GridStyles.GridSheet.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridSheet;
            // 
            // MainPalette1
            // 
            this.MainPalette1.Common.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainPalette1.GridStyles.GridCommon.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridSheet;
            this.MainPalette1.GridStyles.GridCustom1.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridSheet;
            this.MainPalette1.GridStyles.GridList.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridSheet;
            this.MainPalette1.GridStyles.GridSheet.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridSheet;
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "x";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = false;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column1.FalseValue = "0";
            this.Column1.FillWeight = 2F;
            this.Column1.HeaderText = "+";
            this.Column1.IndeterminateValue = null;
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column1.TrueValue = "1";
            this.Column1.Visible = false;
            // 
            // ColID
            // 
            this.ColID.DataPropertyName = "ID";
            this.ColID.HeaderText = "ID";
            this.ColID.Name = "ColID";
            this.ColID.ReadOnly = true;
            this.ColID.Visible = false;
            // 
            // ColCustomer
            // 
            this.ColCustomer.DataPropertyName = "Customer";
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColCustomer.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColCustomer.FillWeight = 22F;
            this.ColCustomer.HeaderText = "Firma/Kundenname";
            this.ColCustomer.Name = "ColCustomer";
            this.ColCustomer.ReadOnly = true;
            // 
            // ColKontaktperson
            // 
            this.ColKontaktperson.DataPropertyName = "Kontaktperson";
            this.ColKontaktperson.FillWeight = 14F;
            this.ColKontaktperson.HeaderText = "Kontaktperson";
            this.ColKontaktperson.Name = "ColKontaktperson";
            this.ColKontaktperson.ReadOnly = true;
            // 
            // ColStraße
            // 
            this.ColStraße.DataPropertyName = "Straße";
            this.ColStraße.FillWeight = 18F;
            this.ColStraße.HeaderText = "Straße";
            this.ColStraße.Name = "ColStraße";
            this.ColStraße.ReadOnly = true;
            // 
            // ColPLZ
            // 
            this.ColPLZ.DataPropertyName = "PLZ";
            this.ColPLZ.FillWeight = 6F;
            this.ColPLZ.HeaderText = "PLZ";
            this.ColPLZ.Name = "ColPLZ";
            this.ColPLZ.ReadOnly = true;
            // 
            // ColOrt
            // 
            this.ColOrt.DataPropertyName = "Ort";
            this.ColOrt.FillWeight = 14F;
            this.ColOrt.HeaderText = "Ort";
            this.ColOrt.Name = "ColOrt";
            this.ColOrt.ReadOnly = true;
            // 
            // ColLand
            // 
            this.ColLand.DataPropertyName = "Land";
            this.ColLand.FillWeight = 12F;
            this.ColLand.HeaderText = "Land";
            this.ColLand.Name = "ColLand";
            this.ColLand.ReadOnly = true;
            // 
            // ColGruppe
            // 
            this.ColGruppe.DataPropertyName = "Gruppe";
            this.ColGruppe.FillWeight = 12F;
            this.ColGruppe.HeaderText = "Gruppe";
            this.ColGruppe.Name = "ColGruppe";
            this.ColGruppe.ReadOnly = true;
            // 
            // ColEmail
            // 
            this.ColEmail.DataPropertyName = "Email";
            this.ColEmail.HeaderText = "Email";
            this.ColEmail.Name = "ColEmail";
            this.ColEmail.ReadOnly = true;
            this.ColEmail.Visible = false;
            // 
            // ColNummer
            // 
            this.ColNummer.DataPropertyName = "Nummer";
            this.ColNummer.HeaderText = "Nummer";
            this.ColNummer.Name = "ColNummer";
            this.ColNummer.ReadOnly = true;
            this.ColNummer.Visible = false;
            // 
            // ColFirma
            // 
            this.ColFirma.DataPropertyName = "Firma";
            this.ColFirma.HeaderText = "Firma";
            this.ColFirma.Name = "ColFirma";
            this.ColFirma.ReadOnly = true;
            this.ColFirma.Visible = false;
            // 
            // ColNachname
            // 
            this.ColNachname.DataPropertyName = "Nachname";
            this.ColNachname.HeaderText = "Nachname";
            this.ColNachname.Name = "ColNachname";
            this.ColNachname.ReadOnly = true;
            this.ColNachname.Visible = false;
            // 
            // ColVorname
            // 
            this.ColVorname.DataPropertyName = "Vorname";
            this.ColVorname.HeaderText = "Vorname";
            this.ColVorname.Name = "ColVorname";
            this.ColVorname.ReadOnly = true;
            this.ColVorname.Visible = false;
            // 
            // ColAnrede
            // 
            this.ColAnrede.DataPropertyName = "Anrede";
            this.ColAnrede.HeaderText = "Anrede";
            this.ColAnrede.Name = "ColAnrede";
            this.ColAnrede.ReadOnly = true;
            this.ColAnrede.Visible = false;
            // 
            // ColTitel
            // 
            this.ColTitel.DataPropertyName = "Titel";
            this.ColTitel.HeaderText = "Titel";
            this.ColTitel.Name = "ColTitel";
            this.ColTitel.ReadOnly = true;
            this.ColTitel.Visible = false;
            // 
            // ColTelefon
            // 
            this.ColTelefon.DataPropertyName = "Telefon";
            this.ColTelefon.HeaderText = "Telefon";
            this.ColTelefon.Name = "ColTelefon";
            this.ColTelefon.ReadOnly = true;
            this.ColTelefon.Visible = false;
            // 
            // ColTelefax
            // 
            this.ColTelefax.DataPropertyName = "Telefax";
            this.ColTelefax.HeaderText = "Telefax";
            this.ColTelefax.Name = "ColTelefax";
            this.ColTelefax.ReadOnly = true;
            this.ColTelefax.Visible = false;
            // 
            // ColTelefon1
            // 
            this.ColTelefon1.DataPropertyName = "Telefon1";
            this.ColTelefon1.HeaderText = "Telefon1";
            this.ColTelefon1.Name = "ColTelefon1";
            this.ColTelefon1.ReadOnly = true;
            this.ColTelefon1.Visible = false;
            // 
            // ColTelefon2
            // 
            this.ColTelefon2.DataPropertyName = "Telefon2";
            this.ColTelefon2.HeaderText = "Telefon2";
            this.ColTelefon2.Name = "ColTelefon2";
            this.ColTelefon2.ReadOnly = true;
            this.ColTelefon2.Visible = false;
            // 
            // ColHomepage
            // 
            this.ColHomepage.DataPropertyName = "Homepage";
            this.ColHomepage.HeaderText = "Homepage";
            this.ColHomepage.Name = "ColHomepage";
            this.ColHomepage.ReadOnly = true;
            this.ColHomepage.Visible = false;
            // 
            // ColSteuerNr
            // 
            this.ColSteuerNr.DataPropertyName = "SteuerNr";
            this.ColSteuerNr.HeaderText = "SteuerNr";
            this.ColSteuerNr.Name = "ColSteuerNr";
            this.ColSteuerNr.ReadOnly = true;
            this.ColSteuerNr.Visible = false;
            // 
            // ColUID
            // 
            this.ColUID.DataPropertyName = "UID";
            this.ColUID.HeaderText = "UID";
            this.ColUID.Name = "ColUID";
            this.ColUID.ReadOnly = true;
            this.ColUID.Visible = false;
            // 
            // ColLieferAdresse
            // 
            this.ColLieferAdresse.DataPropertyName = "LieferAdresse";
            this.ColLieferAdresse.HeaderText = "LieferAdresse";
            this.ColLieferAdresse.Name = "ColLieferAdresse";
            this.ColLieferAdresse.ReadOnly = true;
            this.ColLieferAdresse.Visible = false;
            // 
            // ColKommentar
            // 
            this.ColKommentar.DataPropertyName = "Kommentar";
            this.ColKommentar.HeaderText = "Kommentar";
            this.ColKommentar.Name = "ColKommentar";
            this.ColKommentar.ReadOnly = true;
            this.ColKommentar.Visible = false;
            // 
            // frmCustomers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.krygMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1000, 700);
            this.Name = "frmCustomers";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StateCommon.Header.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Text = "Kunden";
            this.Load += new System.EventHandler(this.frmCustomers_Load);
            this.Shown += new System.EventHandler(this.frmCustomers_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCustomers_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCustomers_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.krygMain.Panel)).EndInit();
            this.krygMain.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.krygMain)).EndInit();
            this.krygMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainContent)).EndInit();
            this.pnlMainContent.ResumeLayout(false);
            this.pnlMainContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpProducts.Panel)).EndInit();
            this.grpProducts.Panel.ResumeLayout(false);
            this.grpProducts.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpProducts)).EndInit();
            this.grpProducts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCity.Panel)).EndInit();
            this.grpCity.Panel.ResumeLayout(false);
            this.grpCity.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCity)).EndInit();
            this.grpCity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboZIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopContent)).EndInit();
            this.pnlTopContent.ResumeLayout(false);
            this.pnlTopContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomContent)).EndInit();
            this.pnlBottomContent.ResumeLayout(false);
            this.pnlBottomContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup krygMain;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlMainContent;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtFilter;
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager1;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette MainPalette1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlBottomContent;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlTopContent;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblFoundEntries;
        private ComponentFactory.Krypton.Toolkit.KryptonPalette MainPalette;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView kryptonDataGridView1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup grpCity;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cboGroup;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkFilterGroup;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnFindCustomersWithFilter;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cboCountry;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkFilterCountry;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblToValue;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbZipBetween;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbZipSmall;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbZipBig;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbZipEgual;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtToValue;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtFromValue;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtBiggerAs;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtSmallerAs;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cboZIP;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkCity;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkZIP;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cboCity;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup grpProducts;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkCustomersFromProduct;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnFindCustomersFromProduct;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtProduct;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cboProducts;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnPrintAll;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAllCustomers;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnFindCustomer;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnExit;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkSelectAll;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnGetSelection;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCustomer;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKontaktperson;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStraße;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPLZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColOrt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLand;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColGruppe;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColNummer;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFirma;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColNachname;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColVorname;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAnrede;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTitel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTelefon;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTelefax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTelefon1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTelefon2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColHomepage;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSteuerNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLieferAdresse;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKommentar;
    }
}
