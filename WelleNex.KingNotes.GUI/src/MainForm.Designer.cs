namespace WelleNex.KingNotes.GUI {
  partial class MainForm {
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
      this.ribMainRibbon = new C1.Win.C1Ribbon.C1Ribbon();
      this.ribRibbonAppMenu = new C1.Win.C1Ribbon.RibbonApplicationMenu();
      this.rabNewLetter = new C1.Win.C1Ribbon.RibbonButton();
      this.rabOpenMenu = new C1.Win.C1Ribbon.RibbonMenu();
      this.rabOpenLetter = new C1.Win.C1Ribbon.RibbonButton();
      this.rabOpenTemplate = new C1.Win.C1Ribbon.RibbonButton();
      this.rabOpenTextblock = new C1.Win.C1Ribbon.RibbonButton();
      this.rabSave = new C1.Win.C1Ribbon.RibbonButton();
      this.rabSaveAsMenu = new C1.Win.C1Ribbon.RibbonMenu();
      this.rabSaveAsLetter = new C1.Win.C1Ribbon.RibbonButton();
      this.rabSaveAsTemplate = new C1.Win.C1Ribbon.RibbonButton();
      this.rabPrint = new C1.Win.C1Ribbon.RibbonButton();
      this.rabBackup = new C1.Win.C1Ribbon.RibbonButton();
      this.ribbonSeparator7 = new C1.Win.C1Ribbon.RibbonSeparator();
      this.rabHelp = new C1.Win.C1Ribbon.RibbonButton();
      this.rabLiveSupport = new C1.Win.C1Ribbon.RibbonButton();
      this.ribbonSeparator2 = new C1.Win.C1Ribbon.RibbonSeparator();
      this.rabExit = new C1.Win.C1Ribbon.RibbonButton();
      this.ribbonListItem1 = new C1.Win.C1Ribbon.RibbonListItem();
      this.ribRibbonConfigToolBar = new C1.Win.C1Ribbon.RibbonConfigToolBar();
      this.ribRibbonQat = new C1.Win.C1Ribbon.RibbonQat();
      this.btnActionUndo = new C1.Win.C1Ribbon.RibbonButton();
      this.btnActionRedo = new C1.Win.C1Ribbon.RibbonButton();
      this.btnLoadCustomer = new C1.Win.C1Ribbon.RibbonButton();
      this.btnPrint = new C1.Win.C1Ribbon.RibbonButton();
      this.btnSave = new C1.Win.C1Ribbon.RibbonButton();
      this.btnOpenLetter = new C1.Win.C1Ribbon.RibbonButton();
      this.btnEmailSendPDF = new C1.Win.C1Ribbon.RibbonButton();
      this.btnExportPDF = new C1.Win.C1Ribbon.RibbonButton();
      this.btnHelp = new C1.Win.C1Ribbon.RibbonButton();
      this.tabDocuments = new C1.Win.C1Ribbon.RibbonTab();
      this.ribbonGroup4 = new C1.Win.C1Ribbon.RibbonGroup();
      this.btnOpenTemplate = new C1.Win.C1Ribbon.RibbonButton();
      this.btnOpenTextBlock = new C1.Win.C1Ribbon.RibbonButton();
      this.ribbonGroup3 = new C1.Win.C1Ribbon.RibbonGroup();
      this.btnNewLetter = new C1.Win.C1Ribbon.RibbonButton();
      this.btnNewTemplate = new C1.Win.C1Ribbon.RibbonButton();
      this.btnNewTextBlock = new C1.Win.C1Ribbon.RibbonButton();
      this.tabEdit = new C1.Win.C1Ribbon.RibbonTab();
      this.grpTextOptions = new C1.Win.C1Ribbon.RibbonGroup();
      this.btnTextPaste = new C1.Win.C1Ribbon.RibbonButton();
      this.btnTextCut = new C1.Win.C1Ribbon.RibbonButton();
      this.btnTextCopy = new C1.Win.C1Ribbon.RibbonButton();
      this.sepMisc6 = new C1.Win.C1Ribbon.RibbonSeparator();
      this.btnTextFind = new C1.Win.C1Ribbon.RibbonButton();
      this.btnTextReplace = new C1.Win.C1Ribbon.RibbonButton();
      this.btnTextSelectAll = new C1.Win.C1Ribbon.RibbonToggleButton();
      this.grpTextFormat = new C1.Win.C1Ribbon.RibbonGroup();
      this.tbarTextFormat = new C1.Win.C1Ribbon.RibbonToolBar();
      this.cboTextFormatFontName = new C1.Win.C1Ribbon.RibbonComboBox();
      this.cboTextFormatFontSize = new C1.Win.C1Ribbon.RibbonComboBox();
      this.tbarTextFormat2 = new C1.Win.C1Ribbon.RibbonToolBar();
      this.btnTextFormatBold = new C1.Win.C1Ribbon.RibbonToggleButton();
      this.btnTextFormatItalic = new C1.Win.C1Ribbon.RibbonToggleButton();
      this.btnTextFormatUnderline = new C1.Win.C1Ribbon.RibbonToggleButton();
      this.btnTextFormatStrikeout = new C1.Win.C1Ribbon.RibbonToggleButton();
      this.sepMisc7 = new C1.Win.C1Ribbon.RibbonSeparator();
      this.cpkTextFormatForeColor = new C1.Win.C1Ribbon.RibbonColorPicker();
      this.cpkTextFormatBackColor = new C1.Win.C1Ribbon.RibbonColorPicker();
      this.grpParagraph = new C1.Win.C1Ribbon.RibbonGroup();
      this.tbarParagraph = new C1.Win.C1Ribbon.RibbonToolBar();
      this.btnTextDecreaseIndent = new C1.Win.C1Ribbon.RibbonButton();
      this.btnTextIncreaseIndent = new C1.Win.C1Ribbon.RibbonButton();
      this.btnPageParagraphSymbol = new C1.Win.C1Ribbon.RibbonToggleButton();
      this.btnInsertBullets = new C1.Win.C1Ribbon.RibbonToggleButton();
      this.tbarParagraph2 = new C1.Win.C1Ribbon.RibbonToolBar();
      this.tggParagraph2 = new C1.Win.C1Ribbon.RibbonToggleGroup();
      this.btnTextAlignLeft = new C1.Win.C1Ribbon.RibbonToggleButton();
      this.btnTextAlignCenter = new C1.Win.C1Ribbon.RibbonToggleButton();
      this.btnTextAlignRight = new C1.Win.C1Ribbon.RibbonToggleButton();
      this.btnInsertNumbering = new C1.Win.C1Ribbon.RibbonToggleButton();
      this.grpPage = new C1.Win.C1Ribbon.RibbonGroup();
      this.btnPageBreak = new C1.Win.C1Ribbon.RibbonButton();
      this.cpkPageBackColor = new C1.Win.C1Ribbon.RibbonColorPicker();
      this.btnPageSetup = new C1.Win.C1Ribbon.RibbonButton();
      this.sepMisc8 = new C1.Win.C1Ribbon.RibbonSeparator();
      this.lblMisc1 = new C1.Win.C1Ribbon.RibbonLabel();
      this.cboPageZoom = new C1.Win.C1Ribbon.RibbonComboBox();
      this.grpAction = new C1.Win.C1Ribbon.RibbonGroup();
      this.grpTest = new C1.Win.C1Ribbon.RibbonGroup();
      this.ribbonButton1 = new C1.Win.C1Ribbon.RibbonButton();
      this.ribbonCheckBox1 = new C1.Win.C1Ribbon.RibbonCheckBox();
      this.tabInsert = new C1.Win.C1Ribbon.RibbonTab();
      this.grpInsertCustomer = new C1.Win.C1Ribbon.RibbonGroup();
      this.btnLoadDistributor = new C1.Win.C1Ribbon.RibbonButton();
      this.btnInsertPicture = new C1.Win.C1Ribbon.RibbonButton();
      this.btnInsertTextBlock = new C1.Win.C1Ribbon.RibbonButton();
      this.ribbonGroup1 = new C1.Win.C1Ribbon.RibbonGroup();
      this.btnAddTextFrame = new C1.Win.C1Ribbon.RibbonButton();
      this.ribbonSeparator31 = new C1.Win.C1Ribbon.RibbonSeparator();
      this.btnMenuTable = new C1.Win.C1Ribbon.RibbonMenu();
      this.btnMenuTableInsert = new C1.Win.C1Ribbon.RibbonMenu();
      this.btnMenuTableInsertTable = new C1.Win.C1Ribbon.RibbonButton();
      this.ribbonSeparator4 = new C1.Win.C1Ribbon.RibbonSeparator();
      this.btnMenuTableInsertColToLeft = new C1.Win.C1Ribbon.RibbonButton();
      this.btnMenuTableInsertColToRight = new C1.Win.C1Ribbon.RibbonButton();
      this.ribbonSeparator1 = new C1.Win.C1Ribbon.RibbonSeparator();
      this.btnMenuTableInsertRowAbove = new C1.Win.C1Ribbon.RibbonButton();
      this.btnMenuTableInsertRowBelow = new C1.Win.C1Ribbon.RibbonButton();
      this.btnMenuTableDelete = new C1.Win.C1Ribbon.RibbonMenu();
      this.btnMenuTableDeleteTable = new C1.Win.C1Ribbon.RibbonButton();
      this.btnMenuTableDeleteColumn = new C1.Win.C1Ribbon.RibbonButton();
      this.btnMenuTableDeleteRow = new C1.Win.C1Ribbon.RibbonButton();
      this.btnMenuTableProperty = new C1.Win.C1Ribbon.RibbonButton();
      this.ribbonSeparator3 = new C1.Win.C1Ribbon.RibbonSeparator();
      this.btnSwitchHeaderFooter = new C1.Win.C1Ribbon.RibbonButton();
      this.btnPageNum = new C1.Win.C1Ribbon.RibbonButton();
      this.grpInsertVariables = new C1.Win.C1Ribbon.RibbonGroup();
      this.cboVariables2 = new C1.Win.C1Ribbon.RibbonMenu();
      this.rbmProgramVariables = new C1.Win.C1Ribbon.RibbonMenu();
      this.btnFillAllCustomerVariables = new C1.Win.C1Ribbon.RibbonToggleButton();
      this.tabOutput = new C1.Win.C1Ribbon.RibbonTab();
      this.grpOutput = new C1.Win.C1Ribbon.RibbonGroup();
      this.btnOutputEmailSend = new C1.Win.C1Ribbon.RibbonMenu();
      this.ribbonLabel = new C1.Win.C1Ribbon.RibbonLabel();
      this.btnEmailSendHTML = new C1.Win.C1Ribbon.RibbonButton();
      this.btnOutputExport = new C1.Win.C1Ribbon.RibbonMenu();
      this.ribbonLabel1 = new C1.Win.C1Ribbon.RibbonLabel();
      this.btnExportHTML = new C1.Win.C1Ribbon.RibbonButton();
      this.btnExportText = new C1.Win.C1Ribbon.RibbonButton();
      this.btnExportWord = new C1.Win.C1Ribbon.RibbonButton();
      this.tgrpMisc1 = new C1.Win.C1Ribbon.RibbonToggleGroup();
      this.grpSaving = new C1.Win.C1Ribbon.RibbonGroup();
      this.sepMisc1 = new C1.Win.C1Ribbon.RibbonSeparator();
      this.btnSaveAs = new C1.Win.C1Ribbon.RibbonMenu();
      this.btnSaveAsDocument = new C1.Win.C1Ribbon.RibbonButton();
      this.btnSaveAsTemplate = new C1.Win.C1Ribbon.RibbonButton();
      this.btnSaveAsTextBlock = new C1.Win.C1Ribbon.RibbonButton();
      this.ribbonGroup2 = new C1.Win.C1Ribbon.RibbonGroup();
      this.rbtSerienbrief = new C1.Win.C1Ribbon.RibbonButton();
      this.rbbMassEmail = new C1.Win.C1Ribbon.RibbonMenu();
      this.ribbonLabel2 = new C1.Win.C1Ribbon.RibbonLabel();
      this.rbbMEAttach = new C1.Win.C1Ribbon.RibbonButton();
      this.rbbMEInline = new C1.Win.C1Ribbon.RibbonButton();
      this.tabSettings = new C1.Win.C1Ribbon.RibbonTab();
      this.ribbonGroup5 = new C1.Win.C1Ribbon.RibbonGroup();
      this.btnSignature = new C1.Win.C1Ribbon.RibbonButton();
      this.ribbonSeparator21 = new C1.Win.C1Ribbon.RibbonSeparator();
      this.btnSettings = new C1.Win.C1Ribbon.RibbonButton();
      this.grpSettings = new C1.Win.C1Ribbon.RibbonGroup();
      this.btnSetDefaultTemplate = new C1.Win.C1Ribbon.RibbonButton();
      this.ribbonSeparator5 = new C1.Win.C1Ribbon.RibbonSeparator();
      this.btnSetNetwork = new C1.Win.C1Ribbon.RibbonButton();
      this.ribbonSeparator6 = new C1.Win.C1Ribbon.RibbonSeparator();
      this.btnSetClientBlock = new C1.Win.C1Ribbon.RibbonButton();
      this.ribbonSeparator8 = new C1.Win.C1Ribbon.RibbonSeparator();
      this.btnManageClients = new C1.Win.C1Ribbon.RibbonButton();
      this.grpUpdate = new C1.Win.C1Ribbon.RibbonGroup();
      this.btnBackup = new C1.Win.C1Ribbon.RibbonButton();
      this.ribbonSeparator9 = new C1.Win.C1Ribbon.RibbonSeparator();
      this.ribbonSeparator10 = new C1.Win.C1Ribbon.RibbonSeparator();
      this.pnlLetter = new System.Windows.Forms.Panel();
      this.stbMain = new C1.Win.C1Ribbon.C1StatusBar();
      this.rlblStatusInfo = new C1.Win.C1Ribbon.RibbonLabel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.CustomerNavigator = new C1.Win.C1Input.C1DbNavigator();
      ((System.ComponentModel.ISupportInitialize)(this.ribMainRibbon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.stbMain)).BeginInit();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.CustomerNavigator)).BeginInit();
      this.SuspendLayout();
      // 
      // ribMainRibbon
      // 
      this.ribMainRibbon.ApplicationMenuHolder = this.ribRibbonAppMenu;
      this.ribMainRibbon.ConfigToolBarHolder = this.ribRibbonConfigToolBar;
      this.ribMainRibbon.Name = "ribMainRibbon";
      this.ribMainRibbon.QatHolder = this.ribRibbonQat;
      this.ribMainRibbon.Tabs.Add(this.tabDocuments); this.ribMainRibbon.Tabs.Add(this.tabEdit); this.ribMainRibbon.Tabs.Add(this.tabInsert); this.ribMainRibbon.Tabs.Add(this.tabOutput); this.ribMainRibbon.Tabs.Add(this.tabSettings);
      // 
      // ribRibbonAppMenu
      // 
      this.ribRibbonAppMenu.DropDownWidth = 370;
      this.ribRibbonAppMenu.ID = "ribRibbonAppMenu";
      this.ribRibbonAppMenu.LargeImage = global::WelleNex.KingNotes.GUI.Properties.Resources.ICON_KingNotes_481;
      this.ribRibbonAppMenu.LeftPaneItems.Add(this.rabNewLetter);
      this.ribRibbonAppMenu.LeftPaneItems.Add(this.rabOpenMenu);
      this.ribRibbonAppMenu.LeftPaneItems.Add(this.rabSave);
      this.ribRibbonAppMenu.LeftPaneItems.Add(this.rabSaveAsMenu);
      this.ribRibbonAppMenu.LeftPaneItems.Add(this.rabPrint);
      this.ribRibbonAppMenu.LeftPaneItems.Add(this.rabBackup);
      this.ribRibbonAppMenu.LeftPaneItems.Add(this.ribbonSeparator7);
      this.ribRibbonAppMenu.LeftPaneItems.Add(this.rabHelp);
      this.ribRibbonAppMenu.LeftPaneItems.Add(this.rabLiveSupport);
      this.ribRibbonAppMenu.LeftPaneItems.Add(this.ribbonSeparator2);
      this.ribRibbonAppMenu.LeftPaneItems.Add(this.rabExit);
      this.ribRibbonAppMenu.RightPaneItems.Add(this.ribbonListItem1);
      this.ribRibbonAppMenu.ToolTip = "Hauptmenü";
      // 
      // rabNewLetter
      // 
      this.rabNewLetter.ID = "rabNewLetter";
      this.rabNewLetter.LargeImage = ((System.Drawing.Image)(resources.GetObject("rabNewLetter.LargeImage")));
      this.rabNewLetter.Text = "Neuer Brief";
      this.rabNewLetter.Click += new System.EventHandler(this.btnNewLetter_Click);
      // 
      // rabOpenMenu
      // 
      this.rabOpenMenu.ID = "rabOpenMenu";
      this.rabOpenMenu.Items.Add(this.rabOpenLetter);
      this.rabOpenMenu.Items.Add(this.rabOpenTemplate);
      this.rabOpenMenu.Items.Add(this.rabOpenTextblock);
      this.rabOpenMenu.LargeImage = ((System.Drawing.Image)(resources.GetObject("rabOpenMenu.LargeImage")));
      this.rabOpenMenu.Text = "Öffnen";
      // 
      // rabOpenLetter
      // 
      this.rabOpenLetter.ID = "rabOpenLetter";
      this.rabOpenLetter.LargeImage = ((System.Drawing.Image)(resources.GetObject("rabOpenLetter.LargeImage")));
      this.rabOpenLetter.Text = "Brief";
      this.rabOpenLetter.Click += new System.EventHandler(this.btnOpenLetter_Click);
      // 
      // rabOpenTemplate
      // 
      this.rabOpenTemplate.ID = "rabOpenTemplate";
      this.rabOpenTemplate.LargeImage = ((System.Drawing.Image)(resources.GetObject("rabOpenTemplate.LargeImage")));
      this.rabOpenTemplate.Text = "Vorlage";
      this.rabOpenTemplate.Click += new System.EventHandler(this.btnOpenTemplate_Click);
      // 
      // rabOpenTextblock
      // 
      this.rabOpenTextblock.ID = "rabOpenTextblock";
      this.rabOpenTextblock.LargeImage = ((System.Drawing.Image)(resources.GetObject("rabOpenTextblock.LargeImage")));
      this.rabOpenTextblock.Text = "Textbaustein";
      this.rabOpenTextblock.Click += new System.EventHandler(this.btnOpenTextBlock_Click);
      // 
      // rabSave
      // 
      this.rabSave.ID = "rabSave";
      this.rabSave.LargeImage = ((System.Drawing.Image)(resources.GetObject("rabSave.LargeImage")));
      this.rabSave.Text = "Speichern";
      this.rabSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // rabSaveAsMenu
      // 
      this.rabSaveAsMenu.ID = "rabSaveAsMenu";
      this.rabSaveAsMenu.Items.Add(this.rabSaveAsLetter);
      this.rabSaveAsMenu.Items.Add(this.rabSaveAsTemplate);
      this.rabSaveAsMenu.LargeImage = ((System.Drawing.Image)(resources.GetObject("rabSaveAsMenu.LargeImage")));
      this.rabSaveAsMenu.Text = "Speichern als...";
      // 
      // rabSaveAsLetter
      // 
      this.rabSaveAsLetter.ID = "rabSaveAsLetter";
      this.rabSaveAsLetter.LargeImage = ((System.Drawing.Image)(resources.GetObject("rabSaveAsLetter.LargeImage")));
      this.rabSaveAsLetter.Text = "Brief";
      this.rabSaveAsLetter.Click += new System.EventHandler(this.btnSaveAsDocument_Click);
      // 
      // rabSaveAsTemplate
      // 
      this.rabSaveAsTemplate.ID = "rabSaveAsTemplate";
      this.rabSaveAsTemplate.LargeImage = ((System.Drawing.Image)(resources.GetObject("rabSaveAsTemplate.LargeImage")));
      this.rabSaveAsTemplate.Text = "Vorlage";
      this.rabSaveAsTemplate.Click += new System.EventHandler(this.btnSaveAsTemplate_Click);
      // 
      // rabPrint
      // 
      this.rabPrint.ID = "rabPrint";
      this.rabPrint.LargeImage = ((System.Drawing.Image)(resources.GetObject("rabPrint.LargeImage")));
      this.rabPrint.Text = "Drucken";
      this.rabPrint.Click += new System.EventHandler(this.btnPrint_Click);
      // 
      // rabBackup
      // 
      this.rabBackup.ID = "rabBackup";
      this.rabBackup.LargeImage = ((System.Drawing.Image)(resources.GetObject("rabBackup.LargeImage")));
      this.rabBackup.Text = "Datensicherung";
      this.rabBackup.Click += new System.EventHandler(this.rabBackup_Click);
      // 
      // ribbonSeparator7
      // 
      this.ribbonSeparator7.ID = "ribbonSeparator7";
      // 
      // rabHelp
      // 
      this.rabHelp.ID = "rabHelp";
      this.rabHelp.LargeImage = ((System.Drawing.Image)(resources.GetObject("rabHelp.LargeImage")));
      this.rabHelp.Text = "Handbuch";
      this.rabHelp.Click += new System.EventHandler(this.rabHelp_Click);
      // 
      // rabLiveSupport
      // 
      this.rabLiveSupport.ID = "rabLiveSupport";
      this.rabLiveSupport.LargeImage = ((System.Drawing.Image)(resources.GetObject("rabLiveSupport.LargeImage")));
      this.rabLiveSupport.Text = "Fernwartung";
      this.rabLiveSupport.Click += new System.EventHandler(this.rabLiveSupport_Click);
      // 
      // ribbonSeparator2
      // 
      this.ribbonSeparator2.ID = "ribbonSeparator2";
      // 
      // rabExit
      // 
      this.rabExit.ID = "rabExit";
      this.rabExit.LargeImage = ((System.Drawing.Image)(resources.GetObject("rabExit.LargeImage")));
      this.rabExit.Text = "Beenden";
      this.rabExit.Click += new System.EventHandler(this.rbbExit_Click);
      // 
      // ribbonListItem1
      // 
      this.ribbonListItem1.ID = "ribbonListItem1";
      // 
      // ribRibbonConfigToolBar
      // 
      this.ribRibbonConfigToolBar.ID = "ribRibbonConfigToolBar";
      // 
      // ribRibbonQat
      // 
      this.ribRibbonQat.HotItemLinks.Add(this.btnActionUndo);
      this.ribRibbonQat.HotItemLinks.Add(this.btnActionRedo);
      this.ribRibbonQat.HotItemLinks.Add(this.btnLoadCustomer);
      this.ribRibbonQat.HotItemLinks.Add(this.btnPrint);
      this.ribRibbonQat.HotItemLinks.Add(this.btnSave);
      this.ribRibbonQat.HotItemLinks.Add(this.btnOpenLetter);
      this.ribRibbonQat.HotItemLinks.Add(this.btnEmailSendPDF);
      this.ribRibbonQat.HotItemLinks.Add(this.btnExportPDF);
      this.ribRibbonQat.HotItemLinks.Add(this.btnHelp);
      this.ribRibbonQat.ID = "ribRibbonQat";
      this.ribRibbonQat.ItemLinks.Add(this.btnActionUndo);
      this.ribRibbonQat.ItemLinks.Add(this.btnActionRedo);
      this.ribRibbonQat.ItemLinks.Add(this.btnLoadCustomer);
      this.ribRibbonQat.ItemLinks.Add(this.btnPrint);
      this.ribRibbonQat.ItemLinks.Add(this.btnSave);
      this.ribRibbonQat.ItemLinks.Add(this.btnOpenLetter);
      this.ribRibbonQat.ItemLinks.Add(this.btnEmailSendPDF);
      this.ribRibbonQat.ItemLinks.Add(this.btnExportPDF);
      this.ribRibbonQat.ItemLinks.Add(this.btnHelp);
      // 
      // btnActionUndo
      // 
      this.btnActionUndo.ID = "btnActionUndo";
      this.btnActionUndo.SmallImage = global::WelleNex.KingNotes.GUI.Properties.Resources.undo_16;
      this.btnActionUndo.Text = "Rückgängig";
      this.btnActionUndo.ToolTip = "Aktion rückgängig machen";
      this.btnActionUndo.Click += new System.EventHandler(this.btnActionUndo_Click);
      // 
      // btnActionRedo
      // 
      this.btnActionRedo.ID = "btnActionRedo";
      this.btnActionRedo.SmallImage = global::WelleNex.KingNotes.GUI.Properties.Resources.redo_16;
      this.btnActionRedo.Text = "Wiederholen";
      this.btnActionRedo.ToolTip = "Aktion wiederholen";
      this.btnActionRedo.Click += new System.EventHandler(this.btnActionRedo_Click);
      // 
      // btnLoadCustomer
      // 
      this.btnLoadCustomer.ID = "btnLoadCustomer";
      this.btnLoadCustomer.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnLoadCustomer.LargeImage")));
      this.btnLoadCustomer.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnLoadCustomer.SmallImage")));
      this.btnLoadCustomer.Text = "Kunde";
      this.btnLoadCustomer.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
      this.btnLoadCustomer.ToolTip = "Kunden auswählen";
      this.btnLoadCustomer.Click += new System.EventHandler(this.btnLoadCustomer_Click);
      // 
      // btnPrint
      // 
      this.btnPrint.ID = "btnPrint";
      this.btnPrint.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.LargeImage")));
      this.btnPrint.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.SmallImage")));
      this.btnPrint.Text = "Drucken";
      this.btnPrint.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
      this.btnPrint.ToolTip = "Aktuelles Dokument drucken";
      this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
      // 
      // btnSave
      // 
      this.btnSave.ID = "btnSave";
      this.btnSave.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSave.LargeImage")));
      this.btnSave.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnSave.SmallImage")));
      this.btnSave.Text = "Speichern";
      this.btnSave.ToolTip = "Aktuelles Dokument speichern";
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // btnOpenLetter
      // 
      this.btnOpenLetter.ID = "btnOpenLetter";
      this.btnOpenLetter.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnOpenLetter.LargeImage")));
      this.btnOpenLetter.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnOpenLetter.SmallImage")));
      this.btnOpenLetter.Text = "Brief öffnen";
      this.btnOpenLetter.ToolTip = "Brief öffnen";
      this.btnOpenLetter.Click += new System.EventHandler(this.btnOpenLetter_Click);
      // 
      // btnEmailSendPDF
      // 
      this.btnEmailSendPDF.ID = "btnEmailSendPDF";
      this.btnEmailSendPDF.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEmailSendPDF.SmallImage")));
      this.btnEmailSendPDF.Text = "Anhang";
      this.btnEmailSendPDF.Click += new System.EventHandler(this.btnEmailSendPDF_Click);
      // 
      // btnExportPDF
      // 
      this.btnExportPDF.ID = "btnExportPDF";
      this.btnExportPDF.SmallImage = global::WelleNex.KingNotes.GUI.Properties.Resources.export_pdf;
      this.btnExportPDF.Text = "PDF";
      this.btnExportPDF.Click += new System.EventHandler(this.btnExportPDF_Click);
      // 
      // btnHelp
      // 
      this.btnHelp.ID = "btnHelp";
      this.btnHelp.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnHelp.LargeImage")));
      this.btnHelp.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnHelp.SmallImage")));
      this.btnHelp.Text = "Handbuch";
      this.btnHelp.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
      this.btnHelp.ToolTip = "Handbuch";
      this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
      // 
      // tabDocuments
      // 
      this.tabDocuments.Groups.Add(this.ribbonGroup4); this.tabDocuments.Groups.Add(this.ribbonGroup3);
      this.tabDocuments.ID = "tabDocuments";
      this.tabDocuments.Image = ((System.Drawing.Image)(resources.GetObject("tabDocuments.Image")));
      this.tabDocuments.Text = "Dokumente";
      // 
      // ribbonGroup4
      // 
      this.ribbonGroup4.ID = "ribbonGroup4";
      this.ribbonGroup4.Items.Add(this.btnOpenLetter);
      this.ribbonGroup4.Items.Add(this.btnOpenTemplate);
      this.ribbonGroup4.Items.Add(this.btnOpenTextBlock);
      this.ribbonGroup4.Text = "Dokumente suchen";
      // 
      // btnOpenTemplate
      // 
      this.btnOpenTemplate.ID = "btnOpenTemplate";
      this.btnOpenTemplate.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnOpenTemplate.LargeImage")));
      this.btnOpenTemplate.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnOpenTemplate.SmallImage")));
      this.btnOpenTemplate.Text = "Vorlage öffnen";
      this.btnOpenTemplate.ToolTip = "Vorlage öffnen";
      this.btnOpenTemplate.Click += new System.EventHandler(this.btnOpenTemplate_Click);
      // 
      // btnOpenTextBlock
      // 
      this.btnOpenTextBlock.ID = "btnOpenTextBlock";
      this.btnOpenTextBlock.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnOpenTextBlock.LargeImage")));
      this.btnOpenTextBlock.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnOpenTextBlock.SmallImage")));
      this.btnOpenTextBlock.Text = "Textbaustein öffnen";
      this.btnOpenTextBlock.ToolTip = "Textbaustein öffnen";
      this.btnOpenTextBlock.Click += new System.EventHandler(this.btnOpenTextBlock_Click);
      // 
      // ribbonGroup3
      // 
      this.ribbonGroup3.ID = "ribbonGroup3";
      this.ribbonGroup3.Items.Add(this.btnNewLetter);
      this.ribbonGroup3.Items.Add(this.btnNewTemplate);
      this.ribbonGroup3.Items.Add(this.btnNewTextBlock);
      this.ribbonGroup3.Text = "Neu erstellen";
      // 
      // btnNewLetter
      // 
      this.btnNewLetter.ID = "btnNewLetter";
      this.btnNewLetter.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnNewLetter.LargeImage")));
      this.btnNewLetter.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnNewLetter.SmallImage")));
      this.btnNewLetter.Text = "Neuer Brief";
      this.btnNewLetter.ToolTip = "Neuen Brief erstellen";
      this.btnNewLetter.Click += new System.EventHandler(this.btnNewLetter_Click);
      // 
      // btnNewTemplate
      // 
      this.btnNewTemplate.ID = "btnNewTemplate";
      this.btnNewTemplate.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnNewTemplate.LargeImage")));
      this.btnNewTemplate.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnNewTemplate.SmallImage")));
      this.btnNewTemplate.Text = "Neue Vorlage";
      this.btnNewTemplate.ToolTip = "Neue Vorlage erstellen";
      this.btnNewTemplate.Click += new System.EventHandler(this.btnNewTemplate_Click);
      // 
      // btnNewTextBlock
      // 
      this.btnNewTextBlock.ID = "btnNewTextBlock";
      this.btnNewTextBlock.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnNewTextBlock.LargeImage")));
      this.btnNewTextBlock.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnNewTextBlock.SmallImage")));
      this.btnNewTextBlock.Text = "Neuer Textbaustein";
      this.btnNewTextBlock.ToolTip = "Neuen Textbaustein erstellen";
      this.btnNewTextBlock.Click += new System.EventHandler(this.btnNewTextBlock_Click);
      // 
      // tabEdit
      // 
      this.tabEdit.Groups.Add(this.grpTextOptions); this.tabEdit.Groups.Add(this.grpTextFormat); this.tabEdit.Groups.Add(this.grpParagraph); this.tabEdit.Groups.Add(this.grpPage); this.tabEdit.Groups.Add(this.grpAction); this.tabEdit.Groups.Add(this.grpTest);
      this.tabEdit.ID = "tabEdit";
      this.tabEdit.Image = ((System.Drawing.Image)(resources.GetObject("tabEdit.Image")));
      this.tabEdit.Text = "Bearbeiten";
      // 
      // grpTextOptions
      // 
      this.grpTextOptions.ID = "grpTextOptions";
      this.grpTextOptions.Items.Add(this.btnTextPaste);
      this.grpTextOptions.Items.Add(this.btnTextCut);
      this.grpTextOptions.Items.Add(this.btnTextCopy);
      this.grpTextOptions.Items.Add(this.sepMisc6);
      this.grpTextOptions.Items.Add(this.btnTextFind);
      this.grpTextOptions.Items.Add(this.btnTextReplace);
      this.grpTextOptions.Items.Add(this.btnTextSelectAll);
      this.grpTextOptions.Text = "Text";
      // 
      // btnTextPaste
      // 
      this.btnTextPaste.ID = "btnTextPaste";
      this.btnTextPaste.SmallImage = global::WelleNex.KingNotes.GUI.Properties.Resources.paste1;
      this.btnTextPaste.ToolTip = "Einfügen";
      this.btnTextPaste.Click += new System.EventHandler(this.btnTextPaste_Click);
      // 
      // btnTextCut
      // 
      this.btnTextCut.ID = "btnTextCut";
      this.btnTextCut.SmallImage = global::WelleNex.KingNotes.GUI.Properties.Resources.ausschneiden16;
      this.btnTextCut.ToolTip = "Ausschneiden";
      this.btnTextCut.Click += new System.EventHandler(this.btnTextCut_Click);
      // 
      // btnTextCopy
      // 
      this.btnTextCopy.ID = "btnTextCopy";
      this.btnTextCopy.SmallImage = global::WelleNex.KingNotes.GUI.Properties.Resources.kopieren;
      this.btnTextCopy.ToolTip = "Kopieren";
      this.btnTextCopy.Click += new System.EventHandler(this.btnTextCopy_Click);
      // 
      // sepMisc6
      // 
      this.sepMisc6.ID = "sepMisc6";
      // 
      // btnTextFind
      // 
      this.btnTextFind.ID = "btnTextFind";
      this.btnTextFind.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTextFind.SmallImage")));
      this.btnTextFind.ToolTip = "Suchen";
      this.btnTextFind.Click += new System.EventHandler(this.btnTextFind_Click);
      // 
      // btnTextReplace
      // 
      this.btnTextReplace.ID = "btnTextReplace";
      this.btnTextReplace.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTextReplace.SmallImage")));
      this.btnTextReplace.ToolTip = "Ersetzen";
      this.btnTextReplace.Click += new System.EventHandler(this.btnTextReplace_Click);
      // 
      // btnTextSelectAll
      // 
      this.btnTextSelectAll.ID = "btnTextSelectAll";
      this.btnTextSelectAll.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTextSelectAll.SmallImage")));
      this.btnTextSelectAll.ToolTip = "Alles markieren";
      this.btnTextSelectAll.Click += new System.EventHandler(this.btnTextSelectAll_Click);
      // 
      // grpTextFormat
      // 
      this.grpTextFormat.HasLauncherButton = true;
      this.grpTextFormat.ID = "grpTextFormat";
      this.grpTextFormat.Image = ((System.Drawing.Image)(resources.GetObject("grpTextFormat.Image")));
      this.grpTextFormat.Items.Add(this.tbarTextFormat);
      this.grpTextFormat.Items.Add(this.tbarTextFormat2);
      this.grpTextFormat.Text = "Formatierung";
      this.grpTextFormat.DialogLauncherClick += new System.EventHandler(this.grpTextFormat_DialogLauncherClick);
      // 
      // tbarTextFormat
      // 
      this.tbarTextFormat.ID = "tbarTextFormat";
      this.tbarTextFormat.Items.Add(this.cboTextFormatFontName);
      this.tbarTextFormat.Items.Add(this.cboTextFormatFontSize);
      // 
      // cboTextFormatFontName
      // 
      this.cboTextFormatFontName.ID = "cboTextFormatFontName";
      this.cboTextFormatFontName.MaxLength = 20;
      this.cboTextFormatFontName.TextAreaWidth = 94;
      this.cboTextFormatFontName.ToolTip = "Schriftart";
      this.cboTextFormatFontName.ChangeCommitted += new System.EventHandler(this.cboTextFormatFontName_ChangeCommited);
      // 
      // cboTextFormatFontSize
      // 
      this.cboTextFormatFontSize.ID = "cboTextFormatFontSize";
      this.cboTextFormatFontSize.MaxLength = 3;
      this.cboTextFormatFontSize.TextAreaWidth = 30;
      this.cboTextFormatFontSize.ToolTip = "Schriftgröße";
      this.cboTextFormatFontSize.ChangeCommitted += new System.EventHandler(this.cboTextFormatFontSize_ChangeCommited);
      // 
      // tbarTextFormat2
      // 
      this.tbarTextFormat2.ID = "tbarTextFormat2";
      this.tbarTextFormat2.Items.Add(this.btnTextFormatBold);
      this.tbarTextFormat2.Items.Add(this.btnTextFormatItalic);
      this.tbarTextFormat2.Items.Add(this.btnTextFormatUnderline);
      this.tbarTextFormat2.Items.Add(this.btnTextFormatStrikeout);
      this.tbarTextFormat2.Items.Add(this.sepMisc7);
      this.tbarTextFormat2.Items.Add(this.cpkTextFormatForeColor);
      this.tbarTextFormat2.Items.Add(this.cpkTextFormatBackColor);
      // 
      // btnTextFormatBold
      // 
      this.btnTextFormatBold.ID = "btnTextFormatBold";
      this.btnTextFormatBold.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTextFormatBold.SmallImage")));
      this.btnTextFormatBold.ToolTip = "Fett";
      this.btnTextFormatBold.Click += new System.EventHandler(this.btnTextFormatBold_Click);
      // 
      // btnTextFormatItalic
      // 
      this.btnTextFormatItalic.ID = "btnTextFormatItalic";
      this.btnTextFormatItalic.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTextFormatItalic.SmallImage")));
      this.btnTextFormatItalic.ToolTip = "Kursiv";
      this.btnTextFormatItalic.Click += new System.EventHandler(this.btnTextFormatItalic_Click);
      // 
      // btnTextFormatUnderline
      // 
      this.btnTextFormatUnderline.ID = "btnTextFormatUnderline";
      this.btnTextFormatUnderline.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTextFormatUnderline.SmallImage")));
      this.btnTextFormatUnderline.ToolTip = "Unterstrichen";
      this.btnTextFormatUnderline.Click += new System.EventHandler(this.btnTextFormatUnderline_Click);
      // 
      // btnTextFormatStrikeout
      // 
      this.btnTextFormatStrikeout.ID = "btnTextFormatStrikeout";
      this.btnTextFormatStrikeout.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTextFormatStrikeout.SmallImage")));
      this.btnTextFormatStrikeout.ToolTip = "Durchgestrichen";
      this.btnTextFormatStrikeout.Click += new System.EventHandler(this.btnTextFormatStrikeout_Click);
      // 
      // sepMisc7
      // 
      this.sepMisc7.ID = "sepMisc7";
      // 
      // cpkTextFormatForeColor
      // 
      this.cpkTextFormatForeColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.cpkTextFormatForeColor.ID = "cpkTextFormatForeColor";
      this.cpkTextFormatForeColor.SmallImage = ((System.Drawing.Image)(resources.GetObject("cpkTextFormatForeColor.SmallImage")));
      this.cpkTextFormatForeColor.ToolTip = "Textfarbe";
      this.cpkTextFormatForeColor.SelectedColorChanged += new System.EventHandler(this.cpkTextFormatForeColor_SelectedColorChanged);
      this.cpkTextFormatForeColor.Click += new System.EventHandler(this.cpkTextFormatForeColor_Click);
      // 
      // cpkTextFormatBackColor
      // 
      this.cpkTextFormatBackColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.cpkTextFormatBackColor.ID = "cpkTextFormatBackColor";
      this.cpkTextFormatBackColor.SmallImage = ((System.Drawing.Image)(resources.GetObject("cpkTextFormatBackColor.SmallImage")));
      this.cpkTextFormatBackColor.ToolTip = "Texthintergrund";
      this.cpkTextFormatBackColor.SelectedColorChanged += new System.EventHandler(this.cpkTextFormatBackColor_SelectedColorChanged);
      this.cpkTextFormatBackColor.Click += new System.EventHandler(this.cpkTextFormatBackColor_Click);
      // 
      // grpParagraph
      // 
      this.grpParagraph.HasLauncherButton = true;
      this.grpParagraph.ID = "grpParagraph";
      this.grpParagraph.Image = ((System.Drawing.Image)(resources.GetObject("grpParagraph.Image")));
      this.grpParagraph.Items.Add(this.tbarParagraph);
      this.grpParagraph.Items.Add(this.tbarParagraph2);
      this.grpParagraph.Text = "Absatz";
      this.grpParagraph.DialogLauncherClick += new System.EventHandler(this.grpParagraph_DialogLauncherClick);
      // 
      // tbarParagraph
      // 
      this.tbarParagraph.ID = "tbarParagraph";
      this.tbarParagraph.Items.Add(this.btnTextDecreaseIndent);
      this.tbarParagraph.Items.Add(this.btnTextIncreaseIndent);
      this.tbarParagraph.Items.Add(this.btnPageParagraphSymbol);
      this.tbarParagraph.Items.Add(this.btnInsertBullets);
      // 
      // btnTextDecreaseIndent
      // 
      this.btnTextDecreaseIndent.ID = "btnTextDecreaseIndent";
      this.btnTextDecreaseIndent.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTextDecreaseIndent.SmallImage")));
      this.btnTextDecreaseIndent.ToolTip = "Einzug verkleinern";
      this.btnTextDecreaseIndent.Click += new System.EventHandler(this.btnTextDecreaseIndent_Click);
      // 
      // btnTextIncreaseIndent
      // 
      this.btnTextIncreaseIndent.ID = "btnTextIncreaseIndent";
      this.btnTextIncreaseIndent.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTextIncreaseIndent.SmallImage")));
      this.btnTextIncreaseIndent.ToolTip = "Einzug vergrößern";
      this.btnTextIncreaseIndent.Click += new System.EventHandler(this.btnTextIncreaseIndent_Click);
      // 
      // btnPageParagraphSymbol
      // 
      this.btnPageParagraphSymbol.ID = "btnPageParagraphSymbol";
      this.btnPageParagraphSymbol.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnPageParagraphSymbol.SmallImage")));
      this.btnPageParagraphSymbol.Click += new System.EventHandler(this.btnPageParagraphSymbol_Click);
      // 
      // btnInsertBullets
      // 
      this.btnInsertBullets.ID = "btnInsertBullets";
      this.btnInsertBullets.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnInsertBullets.SmallImage")));
      this.btnInsertBullets.ToolTip = "Liste";
      this.btnInsertBullets.Click += new System.EventHandler(this.btnInsertBullets_Click);
      // 
      // tbarParagraph2
      // 
      this.tbarParagraph2.ID = "tbarParagraph2";
      this.tbarParagraph2.Items.Add(this.tggParagraph2);
      this.tbarParagraph2.Items.Add(this.btnInsertNumbering);
      // 
      // tggParagraph2
      // 
      this.tggParagraph2.ID = "tggParagraph2";
      this.tggParagraph2.Items.Add(this.btnTextAlignLeft);
      this.tggParagraph2.Items.Add(this.btnTextAlignCenter);
      this.tggParagraph2.Items.Add(this.btnTextAlignRight);
      // 
      // btnTextAlignLeft
      // 
      this.btnTextAlignLeft.ID = "btnTextAlignLeft";
      this.btnTextAlignLeft.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTextAlignLeft.SmallImage")));
      this.btnTextAlignLeft.ToolTip = "Linksbündig";
      this.btnTextAlignLeft.Click += new System.EventHandler(this.btnTextAlignLeft_Click);
      // 
      // btnTextAlignCenter
      // 
      this.btnTextAlignCenter.ID = "btnTextAlignCenter";
      this.btnTextAlignCenter.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTextAlignCenter.SmallImage")));
      this.btnTextAlignCenter.ToolTip = "Zentriert";
      this.btnTextAlignCenter.Click += new System.EventHandler(this.btnTextAlignCenter_Click);
      // 
      // btnTextAlignRight
      // 
      this.btnTextAlignRight.ID = "btnTextAlignRight";
      this.btnTextAlignRight.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnTextAlignRight.SmallImage")));
      this.btnTextAlignRight.ToolTip = "Rechtsbündig";
      this.btnTextAlignRight.Click += new System.EventHandler(this.btnTextAlignRight_Click);
      // 
      // btnInsertNumbering
      // 
      this.btnInsertNumbering.ID = "btnInsertNumbering";
      this.btnInsertNumbering.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnInsertNumbering.SmallImage")));
      this.btnInsertNumbering.ToolTip = "Aufzählung";
      this.btnInsertNumbering.Click += new System.EventHandler(this.btnInsertNumbering_Click);
      // 
      // grpPage
      // 
      this.grpPage.ID = "grpPage";
      this.grpPage.Items.Add(this.btnPageBreak);
      this.grpPage.Items.Add(this.cpkPageBackColor);
      this.grpPage.Items.Add(this.btnPageSetup);
      this.grpPage.Items.Add(this.sepMisc8);
      this.grpPage.Items.Add(this.lblMisc1);
      this.grpPage.Items.Add(this.cboPageZoom);
      this.grpPage.Text = "Seite";
      // 
      // btnPageBreak
      // 
      this.btnPageBreak.ID = "btnPageBreak";
      this.btnPageBreak.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnPageBreak.SmallImage")));
      this.btnPageBreak.ToolTip = "Seiten umbruch";
      this.btnPageBreak.Click += new System.EventHandler(this.btnPageBreak_Click);
      // 
      // cpkPageBackColor
      // 
      this.cpkPageBackColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.cpkPageBackColor.ID = "cpkPageBackColor";
      this.cpkPageBackColor.SmallImage = ((System.Drawing.Image)(resources.GetObject("cpkPageBackColor.SmallImage")));
      this.cpkPageBackColor.ToolTip = "Hintergrundfarbe";
      this.cpkPageBackColor.SelectedColorChanged += new System.EventHandler(this.cpkPageBackColor_SelectedColorChanged);
      this.cpkPageBackColor.Click += new System.EventHandler(this.cpkPageBackColor_Click);
      // 
      // btnPageSetup
      // 
      this.btnPageSetup.ID = "btnPageSetup";
      this.btnPageSetup.SmallImage = global::WelleNex.KingNotes.GUI.Properties.Resources.pagesetup;
      this.btnPageSetup.ToolTip = "Seite einrichten";
      this.btnPageSetup.Click += new System.EventHandler(this.btnPageSetup_Click);
      // 
      // sepMisc8
      // 
      this.sepMisc8.ID = "sepMisc8";
      // 
      // lblMisc1
      // 
      this.lblMisc1.ID = "lblMisc1";
      this.lblMisc1.Text = "Zoom";
      // 
      // cboPageZoom
      // 
      this.cboPageZoom.ID = "cboPageZoom";
      this.cboPageZoom.MaxLength = 4;
      this.cboPageZoom.Text = "100%";
      this.cboPageZoom.TextAreaWidth = 40;
      this.cboPageZoom.ToolTip = "Zoom-Faktor";
      this.cboPageZoom.ChangeCommitted += new System.EventHandler(this.cbpPageZoom_ChangeCommited);
      // 
      // grpAction
      // 
      this.grpAction.ID = "grpAction";
      this.grpAction.Items.Add(this.btnActionUndo);
      this.grpAction.Items.Add(this.btnActionRedo);
      this.grpAction.Text = "Aktionen";
      // 
      // grpTest
      // 
      this.grpTest.ID = "grpTest";
      this.grpTest.Items.Add(this.ribbonButton1);
      this.grpTest.Items.Add(this.ribbonCheckBox1);
      this.grpTest.Text = "Rechtschreibung";
      // 
      // ribbonButton1
      // 
      this.ribbonButton1.ID = "ribbonButton1";
      this.ribbonButton1.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.LargeImage")));
      this.ribbonButton1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.SmallImage")));
      this.ribbonButton1.Text = "Rechtschreibprüfung";
      this.ribbonButton1.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
      this.ribbonButton1.Click += new System.EventHandler(this.ribbonButton1_Click);
      // 
      // ribbonCheckBox1
      // 
      this.ribbonCheckBox1.Checked = true;
      this.ribbonCheckBox1.ID = "ribbonCheckBox1";
      this.ribbonCheckBox1.Text = "Prüfen wenn getippt wird";
      this.ribbonCheckBox1.CheckedChanged += new System.EventHandler(this.ribbonCheckBox1_CheckedChanged);
      // 
      // tabInsert
      // 
      this.tabInsert.Groups.Add(this.grpInsertCustomer); this.tabInsert.Groups.Add(this.ribbonGroup1); this.tabInsert.Groups.Add(this.grpInsertVariables);
      this.tabInsert.ID = "tabInsert";
      this.tabInsert.Image = ((System.Drawing.Image)(resources.GetObject("tabInsert.Image")));
      this.tabInsert.Text = "Einfügen";
      this.tabInsert.Select += new System.EventHandler(this.tabInsert_Select);
      // 
      // grpInsertCustomer
      // 
      this.grpInsertCustomer.ID = "grpInsertCustomer";
      this.grpInsertCustomer.Items.Add(this.btnLoadCustomer);
      this.grpInsertCustomer.Items.Add(this.btnLoadDistributor);
      this.grpInsertCustomer.Items.Add(this.btnInsertPicture);
      this.grpInsertCustomer.Items.Add(this.btnInsertTextBlock);
      this.grpInsertCustomer.Text = "Einfügen";
      // 
      // btnLoadDistributor
      // 
      this.btnLoadDistributor.ID = "btnLoadDistributor";
      this.btnLoadDistributor.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnLoadDistributor.LargeImage")));
      this.btnLoadDistributor.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnLoadDistributor.SmallImage")));
      this.btnLoadDistributor.Text = "Lieferant";
      this.btnLoadDistributor.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
      this.btnLoadDistributor.Click += new System.EventHandler(this.btnLoadDistributor_Click);
      // 
      // btnInsertPicture
      // 
      this.btnInsertPicture.ID = "btnInsertPicture";
      this.btnInsertPicture.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnInsertPicture.LargeImage")));
      this.btnInsertPicture.Text = "Bild";
      this.btnInsertPicture.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
      this.btnInsertPicture.ToolTip = "Bild einfügen";
      this.btnInsertPicture.Click += new System.EventHandler(this.btnInsertPicture_Click);
      // 
      // btnInsertTextBlock
      // 
      this.btnInsertTextBlock.ID = "btnInsertTextBlock";
      this.btnInsertTextBlock.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnInsertTextBlock.LargeImage")));
      this.btnInsertTextBlock.Text = "Textbaustein";
      this.btnInsertTextBlock.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
      this.btnInsertTextBlock.ToolTip = "Textbaustein einfügen";
      this.btnInsertTextBlock.Click += new System.EventHandler(this.btnInsertTextBlock_Click);
      // 
      // ribbonGroup1
      // 
      this.ribbonGroup1.ID = "ribbonGroup1";
      this.ribbonGroup1.Items.Add(this.btnAddTextFrame);
      this.ribbonGroup1.Items.Add(this.ribbonSeparator31);
      this.ribbonGroup1.Items.Add(this.btnMenuTable);
      this.ribbonGroup1.Items.Add(this.ribbonSeparator3);
      this.ribbonGroup1.Items.Add(this.btnSwitchHeaderFooter);
      this.ribbonGroup1.Items.Add(this.btnPageNum);
      this.ribbonGroup1.Text = "Objekte";
      // 
      // btnAddTextFrame
      // 
      this.btnAddTextFrame.ID = "btnAddTextFrame";
      this.btnAddTextFrame.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAddTextFrame.LargeImage")));
      this.btnAddTextFrame.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnAddTextFrame.SmallImage")));
      this.btnAddTextFrame.Text = "Textrahmen";
      this.btnAddTextFrame.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
      this.btnAddTextFrame.ToolTip = "Textrahmen einfügen";
      this.btnAddTextFrame.Click += new System.EventHandler(this.btnAddTextFrame_Click);
      // 
      // ribbonSeparator31
      // 
      this.ribbonSeparator31.ID = "ribbonSeparator31";
      // 
      // btnMenuTable
      // 
      this.btnMenuTable.ID = "btnMenuTable";
      this.btnMenuTable.Items.Add(this.btnMenuTableInsert);
      this.btnMenuTable.Items.Add(this.btnMenuTableDelete);
      this.btnMenuTable.Items.Add(this.btnMenuTableProperty);
      this.btnMenuTable.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnMenuTable.LargeImage")));
      this.btnMenuTable.Text = "Tabelle";
      this.btnMenuTable.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
      // 
      // btnMenuTableInsert
      // 
      this.btnMenuTableInsert.ID = "btnMenuTableInsert";
      this.btnMenuTableInsert.Items.Add(this.btnMenuTableInsertTable);
      this.btnMenuTableInsert.Items.Add(this.ribbonSeparator4);
      this.btnMenuTableInsert.Items.Add(this.btnMenuTableInsertColToLeft);
      this.btnMenuTableInsert.Items.Add(this.btnMenuTableInsertColToRight);
      this.btnMenuTableInsert.Items.Add(this.ribbonSeparator1);
      this.btnMenuTableInsert.Items.Add(this.btnMenuTableInsertRowAbove);
      this.btnMenuTableInsert.Items.Add(this.btnMenuTableInsertRowBelow);
      this.btnMenuTableInsert.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnMenuTableInsert.SmallImage")));
      this.btnMenuTableInsert.Text = "Einfügen";
      // 
      // btnMenuTableInsertTable
      // 
      this.btnMenuTableInsertTable.ID = "btnMenuTableInsertTable";
      this.btnMenuTableInsertTable.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnMenuTableInsertTable.SmallImage")));
      this.btnMenuTableInsertTable.Text = "Tabelle";
      this.btnMenuTableInsertTable.Click += new System.EventHandler(this.btnMenuTableInsertTable_Click);
      // 
      // ribbonSeparator4
      // 
      this.ribbonSeparator4.ID = "ribbonSeparator4";
      // 
      // btnMenuTableInsertColToLeft
      // 
      this.btnMenuTableInsertColToLeft.ID = "btnMenuTableInsertColToLeft";
      this.btnMenuTableInsertColToLeft.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnMenuTableInsertColToLeft.SmallImage")));
      this.btnMenuTableInsertColToLeft.Text = "Spalte links";
      this.btnMenuTableInsertColToLeft.Click += new System.EventHandler(this.btnMenuTableInsertColToLeft_Click);
      // 
      // btnMenuTableInsertColToRight
      // 
      this.btnMenuTableInsertColToRight.ID = "btnMenuTableInsertColToRight";
      this.btnMenuTableInsertColToRight.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnMenuTableInsertColToRight.SmallImage")));
      this.btnMenuTableInsertColToRight.Text = "Spalte rechts";
      this.btnMenuTableInsertColToRight.Click += new System.EventHandler(this.btnMenuTableInsertColToRight_Click);
      // 
      // ribbonSeparator1
      // 
      this.ribbonSeparator1.ID = "ribbonSeparator1";
      // 
      // btnMenuTableInsertRowAbove
      // 
      this.btnMenuTableInsertRowAbove.ID = "btnMenuTableInsertRowAbove";
      this.btnMenuTableInsertRowAbove.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnMenuTableInsertRowAbove.SmallImage")));
      this.btnMenuTableInsertRowAbove.Text = "Zeile oben";
      this.btnMenuTableInsertRowAbove.Click += new System.EventHandler(this.btnMenuTableInsertRowAbove_Click);
      // 
      // btnMenuTableInsertRowBelow
      // 
      this.btnMenuTableInsertRowBelow.ID = "btnMenuTableInsertRowBelow";
      this.btnMenuTableInsertRowBelow.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnMenuTableInsertRowBelow.SmallImage")));
      this.btnMenuTableInsertRowBelow.Text = "Zeile unten";
      this.btnMenuTableInsertRowBelow.Click += new System.EventHandler(this.btnMenuTableInsertRowBelow_Click);
      // 
      // btnMenuTableDelete
      // 
      this.btnMenuTableDelete.ID = "btnMenuTableDelete";
      this.btnMenuTableDelete.Items.Add(this.btnMenuTableDeleteTable);
      this.btnMenuTableDelete.Items.Add(this.btnMenuTableDeleteColumn);
      this.btnMenuTableDelete.Items.Add(this.btnMenuTableDeleteRow);
      this.btnMenuTableDelete.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnMenuTableDelete.SmallImage")));
      this.btnMenuTableDelete.Text = "Entfernen";
      // 
      // btnMenuTableDeleteTable
      // 
      this.btnMenuTableDeleteTable.ID = "btnMenuTableDeleteTable";
      this.btnMenuTableDeleteTable.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnMenuTableDeleteTable.SmallImage")));
      this.btnMenuTableDeleteTable.Text = "Tabelle";
      this.btnMenuTableDeleteTable.Click += new System.EventHandler(this.btnMenuTableDeleteTable_Click);
      // 
      // btnMenuTableDeleteColumn
      // 
      this.btnMenuTableDeleteColumn.ID = "btnMenuTableDeleteColumn";
      this.btnMenuTableDeleteColumn.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnMenuTableDeleteColumn.SmallImage")));
      this.btnMenuTableDeleteColumn.Text = "Spalte";
      this.btnMenuTableDeleteColumn.Click += new System.EventHandler(this.btnMenuTableDeleteColumn_Click);
      // 
      // btnMenuTableDeleteRow
      // 
      this.btnMenuTableDeleteRow.ID = "btnMenuTableDeleteRow";
      this.btnMenuTableDeleteRow.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnMenuTableDeleteRow.SmallImage")));
      this.btnMenuTableDeleteRow.Text = "Zeile";
      this.btnMenuTableDeleteRow.Click += new System.EventHandler(this.btnMenuTableDeleteRow_Click);
      // 
      // btnMenuTableProperty
      // 
      this.btnMenuTableProperty.ID = "btnMenuTableProperty";
      this.btnMenuTableProperty.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnMenuTableProperty.SmallImage")));
      this.btnMenuTableProperty.Text = "Eigenschaften";
      this.btnMenuTableProperty.Click += new System.EventHandler(this.btnMenuTableProperty_Click);
      // 
      // ribbonSeparator3
      // 
      this.ribbonSeparator3.ID = "ribbonSeparator3";
      // 
      // btnSwitchHeaderFooter
      // 
      this.btnSwitchHeaderFooter.ID = "btnSwitchHeaderFooter";
      this.btnSwitchHeaderFooter.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSwitchHeaderFooter.LargeImage")));
      this.btnSwitchHeaderFooter.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnSwitchHeaderFooter.SmallImage")));
      this.btnSwitchHeaderFooter.Text = "Kopf- und Fusszeile";
      this.btnSwitchHeaderFooter.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
      this.btnSwitchHeaderFooter.ToolTip = "Kopf- und Fusszeile einfügen/umschalten";
      this.btnSwitchHeaderFooter.Click += new System.EventHandler(this.btnAddHeaderFooter_Click);
      // 
      // btnPageNum
      // 
      this.btnPageNum.ID = "btnPageNum";
      this.btnPageNum.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPageNum.LargeImage")));
      this.btnPageNum.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnPageNum.SmallImage")));
      this.btnPageNum.Text = "Seitennummer";
      this.btnPageNum.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
      this.btnPageNum.Click += new System.EventHandler(this.btnPageNum_Click);
      // 
      // grpInsertVariables
      // 
      this.grpInsertVariables.ID = "grpInsertVariables";
      this.grpInsertVariables.Items.Add(this.cboVariables2);
      this.grpInsertVariables.Items.Add(this.rbmProgramVariables);
      this.grpInsertVariables.Items.Add(this.btnFillAllCustomerVariables);
      this.grpInsertVariables.Text = "Variablen";
      // 
      // cboVariables2
      // 
      this.cboVariables2.ID = "cboVariables2";
      this.cboVariables2.SmallImage = ((System.Drawing.Image)(resources.GetObject("cboVariables2.SmallImage")));
      this.cboVariables2.Text = "Kunden";
      this.cboVariables2.ToolTip = "Kundenvariable einfügen";
      // 
      // rbmProgramVariables
      // 
      this.rbmProgramVariables.ID = "rbmProgramVariables";
      this.rbmProgramVariables.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbmProgramVariables.SmallImage")));
      this.rbmProgramVariables.Text = "Sonstige";
      this.rbmProgramVariables.ToolTip = "Sonstige Variable einfügen";
      // 
      // btnFillAllCustomerVariables
      // 
      this.btnFillAllCustomerVariables.ID = "btnFillAllCustomerVariables";
      this.btnFillAllCustomerVariables.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFillAllCustomerVariables.LargeImage")));
      this.btnFillAllCustomerVariables.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnFillAllCustomerVariables.SmallImage")));
      this.btnFillAllCustomerVariables.Text = "Datensatzvorschau";
      this.btnFillAllCustomerVariables.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
      this.btnFillAllCustomerVariables.ToolTip = "Datenvorschau aktivieren/deaktivieren";
      this.btnFillAllCustomerVariables.Click += new System.EventHandler(this.btnFillAllCustomerVariables_Click);
      // 
      // tabOutput
      // 
      this.tabOutput.Groups.Add(this.grpOutput); this.tabOutput.Groups.Add(this.grpSaving); this.tabOutput.Groups.Add(this.ribbonGroup2);
      this.tabOutput.ID = "tabOutput";
      this.tabOutput.Image = ((System.Drawing.Image)(resources.GetObject("tabOutput.Image")));
      this.tabOutput.Text = "Ausgabe";
      // 
      // grpOutput
      // 
      this.grpOutput.ID = "grpOutput";
      this.grpOutput.Items.Add(this.btnPrint);
      this.grpOutput.Items.Add(this.btnOutputEmailSend);
      this.grpOutput.Items.Add(this.btnOutputExport);
      this.grpOutput.Items.Add(this.tgrpMisc1);
      this.grpOutput.Text = "Ausgabe";
      // 
      // btnOutputEmailSend
      // 
      this.btnOutputEmailSend.ID = "btnOutputEmailSend";
      this.btnOutputEmailSend.Items.Add(this.ribbonLabel);
      this.btnOutputEmailSend.Items.Add(this.btnEmailSendPDF);
      this.btnOutputEmailSend.Items.Add(this.btnEmailSendHTML);
      this.btnOutputEmailSend.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnOutputEmailSend.LargeImage")));
      this.btnOutputEmailSend.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnOutputEmailSend.SmallImage")));
      this.btnOutputEmailSend.Text = "Email";
      this.btnOutputEmailSend.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
      this.btnOutputEmailSend.ToolTip = "Aktuelles Dokument als E-Mail versenden";
      // 
      // ribbonLabel
      // 
      this.ribbonLabel.ID = "ribbonLabel";
      this.ribbonLabel.Text = "Senden als";
      // 
      // btnEmailSendHTML
      // 
      this.btnEmailSendHTML.ID = "btnEmailSendHTML";
      this.btnEmailSendHTML.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnEmailSendHTML.SmallImage")));
      this.btnEmailSendHTML.Text = "HTML-Text";
      this.btnEmailSendHTML.Click += new System.EventHandler(this.btnEmailSendHTML_Click);
      // 
      // btnOutputExport
      // 
      this.btnOutputExport.ID = "btnOutputExport";
      this.btnOutputExport.Items.Add(this.ribbonLabel1);
      this.btnOutputExport.Items.Add(this.btnExportPDF);
      this.btnOutputExport.Items.Add(this.btnExportHTML);
      this.btnOutputExport.Items.Add(this.btnExportText);
      this.btnOutputExport.Items.Add(this.btnExportWord);
      this.btnOutputExport.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnOutputExport.LargeImage")));
      this.btnOutputExport.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnOutputExport.SmallImage")));
      this.btnOutputExport.Text = "Export";
      this.btnOutputExport.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
      this.btnOutputExport.ToolTip = "Exportieren des aktuellen Dokuments";
      // 
      // ribbonLabel1
      // 
      this.ribbonLabel1.ID = "ribbonLabel1";
      this.ribbonLabel1.Text = "Format";
      // 
      // btnExportHTML
      // 
      this.btnExportHTML.ID = "btnExportHTML";
      this.btnExportHTML.SmallImage = global::WelleNex.KingNotes.GUI.Properties.Resources.export_html;
      this.btnExportHTML.Text = "HTML";
      this.btnExportHTML.Click += new System.EventHandler(this.btnExportHTML_Click);
      // 
      // btnExportText
      // 
      this.btnExportText.ID = "btnExportText";
      this.btnExportText.SmallImage = global::WelleNex.KingNotes.GUI.Properties.Resources.export_txt;
      this.btnExportText.Text = "Text";
      this.btnExportText.Click += new System.EventHandler(this.btnExportText_Click);
      // 
      // btnExportWord
      // 
      this.btnExportWord.ID = "btnExportWord";
      this.btnExportWord.SmallImage = global::WelleNex.KingNotes.GUI.Properties.Resources.export_word;
      this.btnExportWord.Text = "Word";
      this.btnExportWord.Click += new System.EventHandler(this.btnExportMSWord_Click);
      // 
      // tgrpMisc1
      // 
      this.tgrpMisc1.ID = "tgrpMisc1";
      // 
      // grpSaving
      // 
      this.grpSaving.ID = "grpSaving";
      this.grpSaving.Items.Add(this.btnSave);
      this.grpSaving.Items.Add(this.sepMisc1);
      this.grpSaving.Items.Add(this.btnSaveAs);
      this.grpSaving.Text = "Abspeichern";
      // 
      // sepMisc1
      // 
      this.sepMisc1.ID = "sepMisc1";
      // 
      // btnSaveAs
      // 
      this.btnSaveAs.ID = "btnSaveAs";
      this.btnSaveAs.Items.Add(this.btnSaveAsDocument);
      this.btnSaveAs.Items.Add(this.btnSaveAsTemplate);
      this.btnSaveAs.Items.Add(this.btnSaveAsTextBlock);
      this.btnSaveAs.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSaveAs.LargeImage")));
      this.btnSaveAs.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnSaveAs.SmallImage")));
      this.btnSaveAs.Text = "Speichern unter...";
      this.btnSaveAs.ToolTip = "Speichern als Brief/Vorlage";
      // 
      // btnSaveAsDocument
      // 
      this.btnSaveAsDocument.ID = "btnSaveAsDocument";
      this.btnSaveAsDocument.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSaveAsDocument.LargeImage")));
      this.btnSaveAsDocument.Text = "als Brief ";
      this.btnSaveAsDocument.Click += new System.EventHandler(this.btnSaveAsDocument_Click);
      // 
      // btnSaveAsTemplate
      // 
      this.btnSaveAsTemplate.ID = "btnSaveAsTemplate";
      this.btnSaveAsTemplate.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSaveAsTemplate.LargeImage")));
      this.btnSaveAsTemplate.Text = "als Vorlage";
      this.btnSaveAsTemplate.Click += new System.EventHandler(this.btnSaveAsTemplate_Click);
      // 
      // btnSaveAsTextBlock
      // 
      this.btnSaveAsTextBlock.ID = "btnSaveAsTextBlock";
      this.btnSaveAsTextBlock.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnSaveAsTextBlock.SmallImage")));
      this.btnSaveAsTextBlock.Text = "als Textbaustein";
      this.btnSaveAsTextBlock.Click += new System.EventHandler(this.btnSaveAsTextBlock_Click);
      // 
      // ribbonGroup2
      // 
      this.ribbonGroup2.ID = "ribbonGroup2";
      this.ribbonGroup2.Items.Add(this.rbtSerienbrief);
      this.ribbonGroup2.Items.Add(this.rbbMassEmail);
      this.ribbonGroup2.Text = "Serienfunktionen";
      // 
      // rbtSerienbrief
      // 
      this.rbtSerienbrief.ID = "rbtSerienbrief";
      this.rbtSerienbrief.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbtSerienbrief.LargeImage")));
      this.rbtSerienbrief.Text = "Serienbrief";
      this.rbtSerienbrief.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
      this.rbtSerienbrief.ToolTip = "Serienbrief erstellen";
      this.rbtSerienbrief.Click += new System.EventHandler(this.rbtSerienbrief_Click);
      // 
      // rbbMassEmail
      // 
      this.rbbMassEmail.ID = "rbbMassEmail";
      this.rbbMassEmail.Items.Add(this.ribbonLabel2);
      this.rbbMassEmail.Items.Add(this.rbbMEAttach);
      this.rbbMassEmail.Items.Add(this.rbbMEInline);
      this.rbbMassEmail.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbMassEmail.LargeImage")));
      this.rbbMassEmail.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbMassEmail.SmallImage")));
      this.rbbMassEmail.Text = "Serienmail";
      this.rbbMassEmail.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
      // 
      // ribbonLabel2
      // 
      this.ribbonLabel2.ID = "ribbonLabel2";
      this.ribbonLabel2.Text = "Senden als";
      // 
      // rbbMEAttach
      // 
      this.rbbMEAttach.ID = "rbbMEAttach";
      this.rbbMEAttach.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbMEAttach.SmallImage")));
      this.rbbMEAttach.Text = "Anhang";
      this.rbbMEAttach.Click += new System.EventHandler(this.rbbMEAttach_Click);
      // 
      // rbbMEInline
      // 
      this.rbbMEInline.ID = "rbbMEInline";
      this.rbbMEInline.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbMEInline.SmallImage")));
      this.rbbMEInline.Text = "HTML-Text";
      this.rbbMEInline.Click += new System.EventHandler(this.rbbMEInline_Click);
      // 
      // tabSettings
      // 
      this.tabSettings.Groups.Add(this.ribbonGroup5); this.tabSettings.Groups.Add(this.grpSettings); this.tabSettings.Groups.Add(this.grpUpdate);
      this.tabSettings.ID = "tabSettings";
      this.tabSettings.Image = ((System.Drawing.Image)(resources.GetObject("tabSettings.Image")));
      this.tabSettings.Text = "Einstellungen";
      // 
      // ribbonGroup5
      // 
      this.ribbonGroup5.ID = "ribbonGroup5";
      this.ribbonGroup5.Items.Add(this.btnSignature);
      this.ribbonGroup5.Items.Add(this.ribbonSeparator21);
      this.ribbonGroup5.Items.Add(this.btnSettings);
      this.ribbonGroup5.Text = "E-Mail";
      // 
      // btnSignature
      // 
      this.btnSignature.ID = "btnSignature";
      this.btnSignature.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSignature.LargeImage")));
      this.btnSignature.Text = "Signaturen";
      this.btnSignature.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
      this.btnSignature.ToolTip = "Verwaltung der E-Mail Signaturen";
      this.btnSignature.Click += new System.EventHandler(this.btnSignature_Click);
      // 
      // ribbonSeparator21
      // 
      this.ribbonSeparator21.ID = "ribbonSeparator21";
      // 
      // btnSettings
      // 
      this.btnSettings.ID = "btnSettings";
      this.btnSettings.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSettings.LargeImage")));
      this.btnSettings.Text = "Konfiguration";
      this.btnSettings.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
      this.btnSettings.ToolTip = "Verwaltung der E-Mail Konfiguration";
      this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
      // 
      // grpSettings
      // 
      this.grpSettings.ID = "grpSettings";
      this.grpSettings.Items.Add(this.btnSetDefaultTemplate);
      this.grpSettings.Items.Add(this.ribbonSeparator5);
      this.grpSettings.Items.Add(this.btnSetNetwork);
      this.grpSettings.Items.Add(this.ribbonSeparator6);
      this.grpSettings.Items.Add(this.btnSetClientBlock);
      this.grpSettings.Items.Add(this.ribbonSeparator8);
      this.grpSettings.Items.Add(this.btnManageClients);
      this.grpSettings.Text = "Einstellungen";
      // 
      // btnSetDefaultTemplate
      // 
      this.btnSetDefaultTemplate.ID = "btnSetDefaultTemplate";
      this.btnSetDefaultTemplate.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSetDefaultTemplate.LargeImage")));
      this.btnSetDefaultTemplate.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnSetDefaultTemplate.SmallImage")));
      this.btnSetDefaultTemplate.Text = "Standardvorlage";
      this.btnSetDefaultTemplate.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
      this.btnSetDefaultTemplate.ToolTip = "Standardvorlage festlegen";
      this.btnSetDefaultTemplate.Click += new System.EventHandler(this.btnSetDefaultTemplate_Click);
      // 
      // ribbonSeparator5
      // 
      this.ribbonSeparator5.ID = "ribbonSeparator5";
      // 
      // btnSetNetwork
      // 
      this.btnSetNetwork.ID = "btnSetNetwork";
      this.btnSetNetwork.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSetNetwork.LargeImage")));
      this.btnSetNetwork.Text = "Netzwerk";
      this.btnSetNetwork.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
      this.btnSetNetwork.ToolTip = "Netzwerkeinstellungen";
      this.btnSetNetwork.Click += new System.EventHandler(this.btnSetNetwork_Click);
      // 
      // ribbonSeparator6
      // 
      this.ribbonSeparator6.ID = "ribbonSeparator6";
      // 
      // btnSetClientBlock
      // 
      this.btnSetClientBlock.ID = "btnSetClientBlock";
      this.btnSetClientBlock.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSetClientBlock.LargeImage")));
      this.btnSetClientBlock.Text = "Kundendatenblock";
      this.btnSetClientBlock.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
      this.btnSetClientBlock.ToolTip = "Kundendatenblock zusammenstellen";
      this.btnSetClientBlock.Click += new System.EventHandler(this.btnSetClientBlock_Click);
      // 
      // ribbonSeparator8
      // 
      this.ribbonSeparator8.ID = "ribbonSeparator8";
      // 
      // btnManageClients
      // 
      this.btnManageClients.ID = "btnManageClients";
      this.btnManageClients.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnManageClients.LargeImage")));
      this.btnManageClients.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnManageClients.SmallImage")));
      this.btnManageClients.Text = "Mandanten";
      this.btnManageClients.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
      this.btnManageClients.ToolTip = "Mandanten verwalten";
      this.btnManageClients.Click += new System.EventHandler(this.btnManageClients_Click);
      // 
      // grpUpdate
      // 
      this.grpUpdate.ID = "grpUpdate";
      this.grpUpdate.Items.Add(this.btnHelp);
      this.grpUpdate.Items.Add(this.btnBackup);
      this.grpUpdate.Text = "Sonstiges";
      // 
      // btnBackup
      // 
      this.btnBackup.ID = "btnBackup";
      this.btnBackup.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnBackup.LargeImage")));
      this.btnBackup.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnBackup.SmallImage")));
      this.btnBackup.Text = "Datensicherung";
      this.btnBackup.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
      this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
      // 
      // ribbonSeparator9
      // 
      this.ribbonSeparator9.ID = "";
      // 
      // ribbonSeparator10
      // 
      this.ribbonSeparator10.ID = "ribbonSeparator10";
      // 
      // pnlLetter
      // 
      this.pnlLetter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.pnlLetter.BackColor = System.Drawing.Color.Transparent;
      this.pnlLetter.Location = new System.Drawing.Point(2, 27);
      this.pnlLetter.Name = "pnlLetter";
      this.pnlLetter.Size = new System.Drawing.Size(1050, 583);
      this.pnlLetter.TabIndex = 1;
      // 
      // stbMain
      // 
      this.stbMain.LeftPaneItems.Add(this.rlblStatusInfo);
      this.stbMain.Name = "stbMain";
      this.stbMain.RightPaneWidth = 100;
      // 
      // rlblStatusInfo
      // 
      this.rlblStatusInfo.ID = "rlblStatusInfo";
      this.rlblStatusInfo.Text = "Neuer Brief ";
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.CustomerNavigator);
      this.panel1.Controls.Add(this.pnlLetter);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(0, 151);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(1053, 610);
      this.panel1.TabIndex = 6;
      // 
      // CustomerNavigator
      // 
      this.CustomerNavigator.ColorWhenHover = false;
      this.CustomerNavigator.Location = new System.Drawing.Point(4, 4);
      this.CustomerNavigator.MaximumSize = new System.Drawing.Size(1016, 21);
      this.CustomerNavigator.Name = "CustomerNavigator";
      this.CustomerNavigator.Size = new System.Drawing.Size(245, 22);
      this.CustomerNavigator.TabIndex = 8;
      this.CustomerNavigator.UIStrings.Content = new string[] {
        "of {0}:von {0}",
        "Row`::Kunde:",
        "(empty):(leer)",
        "(inactive):(inaktiv)"};
      this.CustomerNavigator.Visible = false;
      this.CustomerNavigator.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
      this.CustomerNavigator.PositionChanged += new System.EventHandler(this.CustomerNavigator_PositionChanged);
      // 
      // MainForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(195)))), ((int)(((byte)(235)))));
      this.ClientSize = new System.Drawing.Size(1053, 783);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.stbMain);
      this.Controls.Add(this.ribMainRibbon);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.Name = "MainForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Activated += new System.EventHandler(this.MainForm_Activated);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
      this.Load += new System.EventHandler(this.MainForm_Load);
      this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MainForm_KeyPress);
      ((System.ComponentModel.ISupportInitialize)(this.ribMainRibbon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.stbMain)).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.CustomerNavigator)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
