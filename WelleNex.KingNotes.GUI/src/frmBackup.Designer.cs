namespace WelleNex.KingNotes.GUI
{
    partial class frmBackup
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBackup));
            this.c1Ribbon1 = new C1.Win.C1Ribbon.C1Ribbon();
            this.RbApplicationMenu = new C1.Win.C1Ribbon.RibbonApplicationMenu();
            this.rbtnExit = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonConfigToolBar1 = new C1.Win.C1Ribbon.RibbonConfigToolBar();
            this.ribbonQat1 = new C1.Win.C1Ribbon.RibbonQat();
            this.RbDiensteTab = new C1.Win.C1Ribbon.RibbonTab();
            this.ribbonGroup11 = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnBackup = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonSeparator1 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.btnRecovery = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonGroup2 = new C1.Win.C1Ribbon.RibbonGroup();
            this.btnOptimizeDB = new C1.Win.C1Ribbon.RibbonButton();
            this.pnlContainer = new System.Windows.Forms.Panel();
            this.pnlRecovery = new System.Windows.Forms.Panel();
            this.lblRecoveryTitle = new System.Windows.Forms.Label();
            this.lblRecoveryInfo = new System.Windows.Forms.Label();
            this.clbRecoveryList = new System.Windows.Forms.CheckedListBox();
            this.btnCancelRecovery = new System.Windows.Forms.Button();
            this.btnNextRecovery = new System.Windows.Forms.Button();
            this.pnlBackup = new System.Windows.Forms.Panel();
            this.lblBackupInfo = new System.Windows.Forms.Label();
            this.btnChooseBackupPath = new System.Windows.Forms.Button();
            this.lblBackupTitle = new System.Windows.Forms.Label();
            this.txtBackupPath = new System.Windows.Forms.TextBox();
            this.btnNextBackup = new System.Windows.Forms.Button();
            this.btnCancelBackup = new System.Windows.Forms.Button();
            this.pnlProgress = new System.Windows.Forms.Panel();
            this.lblProgressInfo = new System.Windows.Forms.Label();
            this.lblProgress = new System.Windows.Forms.Label();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.c1Ribbon1)).BeginInit();
            this.pnlContainer.SuspendLayout();
            this.pnlRecovery.SuspendLayout();
            this.pnlBackup.SuspendLayout();
            this.pnlProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // c1Ribbon1
            // 
            this.c1Ribbon1.ApplicationMenuHolder = this.RbApplicationMenu;
            this.c1Ribbon1.ConfigToolBarHolder = this.ribbonConfigToolBar1;
            this.c1Ribbon1.Name = "c1Ribbon1";
            this.c1Ribbon1.QatHolder = this.ribbonQat1;
            this.c1Ribbon1.Tabs.Add(this.RbDiensteTab);
            // 
            // RbApplicationMenu
            // 
            this.RbApplicationMenu.DropDownWidth = 127;
            this.RbApplicationMenu.ID = "RbApplicationMenu";
            this.RbApplicationMenu.LargeImage = ((System.Drawing.Image)(resources.GetObject("RbApplicationMenu.LargeImage")));
            this.RbApplicationMenu.LeftPaneItems.Add(this.rbtnExit);
            // 
            // rbtnExit
            // 
            this.rbtnExit.ID = "rbtnExit";
            this.rbtnExit.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbtnExit.LargeImage")));
            this.rbtnExit.Text = "Beenden";
            this.rbtnExit.Click += new System.EventHandler(this.rbtnExit_Click);
            // 
            // ribbonConfigToolBar1
            // 
            this.ribbonConfigToolBar1.ID = "ribbonConfigToolBar1";
            this.ribbonConfigToolBar1.Visible = false;
            // 
            // ribbonQat1
            // 
            this.ribbonQat1.BelowRibbon = true;
            this.ribbonQat1.ID = "ribbonQat1";
            // 
            // RbDiensteTab
            // 
            this.RbDiensteTab.Groups.Add(this.ribbonGroup11);
            this.RbDiensteTab.Groups.Add(this.ribbonGroup2);
            this.RbDiensteTab.ID = "RbDiensteTab";
            this.RbDiensteTab.Text = "Dienste";
            // 
            // ribbonGroup11
            // 
            this.ribbonGroup11.ID = "ribbonGroup11";
            this.ribbonGroup11.Items.Add(this.btnBackup);
            this.ribbonGroup11.Items.Add(this.ribbonSeparator1);
            this.ribbonGroup11.Items.Add(this.btnRecovery);
            this.ribbonGroup11.Text = "Daten";
            // 
            // btnBackup
            // 
            this.btnBackup.ID = "btnBackup";
            this.btnBackup.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnBackup.LargeImage")));
            this.btnBackup.Text = "Sichern";
            this.btnBackup.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // ribbonSeparator1
            // 
            this.ribbonSeparator1.ID = "ribbonSeparator1";
            // 
            // btnRecovery
            // 
            this.btnRecovery.ID = "btnRecovery";
            this.btnRecovery.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRecovery.LargeImage")));
            this.btnRecovery.Text = "Wiederherstellen";
            this.btnRecovery.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnRecovery.Click += new System.EventHandler(this.btnRecovery_Click);
            // 
            // ribbonGroup2
            // 
            this.ribbonGroup2.ID = "ribbonGroup2";
            this.ribbonGroup2.Items.Add(this.btnOptimizeDB);
            this.ribbonGroup2.Text = "Datenbank";
            // 
            // btnOptimizeDB
            // 
            this.btnOptimizeDB.ID = "btnOptimizeDB";
            this.btnOptimizeDB.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnOptimizeDB.LargeImage")));
            this.btnOptimizeDB.Text = "Optimieren";
            this.btnOptimizeDB.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnOptimizeDB.Click += new System.EventHandler(this.btnOptimizeDB_Click);
            // 
            // pnlContainer
            // 
            this.pnlContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContainer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlContainer.BackgroundImage")));
            this.pnlContainer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlContainer.Controls.Add(this.pnlRecovery);
            this.pnlContainer.Controls.Add(this.pnlBackup);
            this.pnlContainer.Controls.Add(this.pnlProgress);
            this.pnlContainer.Location = new System.Drawing.Point(0, 140);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(960, 617);
            this.pnlContainer.TabIndex = 1;
            // 
            // pnlRecovery
            // 
            this.pnlRecovery.BackColor = System.Drawing.Color.Transparent;
            this.pnlRecovery.Controls.Add(this.lblRecoveryTitle);
            this.pnlRecovery.Controls.Add(this.lblRecoveryInfo);
            this.pnlRecovery.Controls.Add(this.clbRecoveryList);
            this.pnlRecovery.Controls.Add(this.btnCancelRecovery);
            this.pnlRecovery.Controls.Add(this.btnNextRecovery);
            this.pnlRecovery.Location = new System.Drawing.Point(481, 311);
            this.pnlRecovery.Name = "pnlRecovery";
            this.pnlRecovery.Size = new System.Drawing.Size(475, 300);
            this.pnlRecovery.TabIndex = 7;
            // 
            // lblRecoveryTitle
            // 
            this.lblRecoveryTitle.AutoSize = true;
            this.lblRecoveryTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecoveryTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRecoveryTitle.Location = new System.Drawing.Point(35, 27);
            this.lblRecoveryTitle.Name = "lblRecoveryTitle";
            this.lblRecoveryTitle.Size = new System.Drawing.Size(119, 16);
            this.lblRecoveryTitle.TabIndex = 11;
            this.lblRecoveryTitle.Text = "Wiederherstellen";
            // 
            // lblRecoveryInfo
            // 
            this.lblRecoveryInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecoveryInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRecoveryInfo.Location = new System.Drawing.Point(38, 55);
            this.lblRecoveryInfo.Name = "lblRecoveryInfo";
            this.lblRecoveryInfo.Size = new System.Drawing.Size(413, 52);
            this.lblRecoveryInfo.TabIndex = 10;
            this.lblRecoveryInfo.Text = "Welche Teile der Sicherung wollen Sie wiederherstellen?";
            // 
            // clbRecoveryList
            // 
            this.clbRecoveryList.CheckOnClick = true;
            this.clbRecoveryList.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clbRecoveryList.FormattingEnabled = true;
            this.clbRecoveryList.Location = new System.Drawing.Point(41, 112);
            this.clbRecoveryList.Name = "clbRecoveryList";
            this.clbRecoveryList.Size = new System.Drawing.Size(269, 100);
            this.clbRecoveryList.Sorted = true;
            this.clbRecoveryList.TabIndex = 9;
            this.clbRecoveryList.SelectedIndexChanged += new System.EventHandler(this.clbRecoveryList_SelectedIndexChanged);
            // 
            // btnCancelRecovery
            // 
            this.btnCancelRecovery.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelRecovery.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancelRecovery.Location = new System.Drawing.Point(41, 227);
            this.btnCancelRecovery.Name = "btnCancelRecovery";
            this.btnCancelRecovery.Size = new System.Drawing.Size(113, 23);
            this.btnCancelRecovery.TabIndex = 8;
            this.btnCancelRecovery.Text = "Abbrechen";
            this.btnCancelRecovery.UseVisualStyleBackColor = true;
            this.btnCancelRecovery.Click += new System.EventHandler(this.btnCancelRecovery_Click);
            // 
            // btnNextRecovery
            // 
            this.btnNextRecovery.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNextRecovery.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNextRecovery.Location = new System.Drawing.Point(201, 227);
            this.btnNextRecovery.Name = "btnNextRecovery";
            this.btnNextRecovery.Size = new System.Drawing.Size(113, 23);
            this.btnNextRecovery.TabIndex = 7;
            this.btnNextRecovery.Text = "Weiter";
            this.btnNextRecovery.UseVisualStyleBackColor = true;
            this.btnNextRecovery.Click += new System.EventHandler(this.btnNextRecovery_Click);
            // 
            // pnlBackup
            // 
            this.pnlBackup.BackColor = System.Drawing.Color.Transparent;
            this.pnlBackup.Controls.Add(this.lblBackupInfo);
            this.pnlBackup.Controls.Add(this.btnChooseBackupPath);
            this.pnlBackup.Controls.Add(this.lblBackupTitle);
            this.pnlBackup.Controls.Add(this.txtBackupPath);
            this.pnlBackup.Controls.Add(this.btnNextBackup);
            this.pnlBackup.Controls.Add(this.btnCancelBackup);
            this.pnlBackup.Location = new System.Drawing.Point(481, 5);
            this.pnlBackup.Name = "pnlBackup";
            this.pnlBackup.Size = new System.Drawing.Size(475, 300);
            this.pnlBackup.TabIndex = 6;
            // 
            // lblBackupInfo
            // 
            this.lblBackupInfo.AutoSize = true;
            this.lblBackupInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBackupInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBackupInfo.Location = new System.Drawing.Point(38, 55);
            this.lblBackupInfo.Name = "lblBackupInfo";
            this.lblBackupInfo.Size = new System.Drawing.Size(27, 13);
            this.lblBackupInfo.TabIndex = 26;
            this.lblBackupInfo.Text = "Info";
            // 
            // btnChooseBackupPath
            // 
            this.btnChooseBackupPath.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChooseBackupPath.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnChooseBackupPath.Location = new System.Drawing.Point(424, 129);
            this.btnChooseBackupPath.Name = "btnChooseBackupPath";
            this.btnChooseBackupPath.Size = new System.Drawing.Size(31, 23);
            this.btnChooseBackupPath.TabIndex = 25;
            this.btnChooseBackupPath.Text = "...";
            this.btnChooseBackupPath.UseVisualStyleBackColor = true;
            this.btnChooseBackupPath.Click += new System.EventHandler(this.btnChooseBackupPath_Click);
            // 
            // lblBackupTitle
            // 
            this.lblBackupTitle.AutoSize = true;
            this.lblBackupTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBackupTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBackupTitle.Location = new System.Drawing.Point(35, 27);
            this.lblBackupTitle.Name = "lblBackupTitle";
            this.lblBackupTitle.Size = new System.Drawing.Size(54, 16);
            this.lblBackupTitle.TabIndex = 24;
            this.lblBackupTitle.Text = "Backup";
            // 
            // txtBackupPath
            // 
            this.txtBackupPath.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBackupPath.Location = new System.Drawing.Point(41, 130);
            this.txtBackupPath.Name = "txtBackupPath";
            this.txtBackupPath.ReadOnly = true;
            this.txtBackupPath.Size = new System.Drawing.Size(371, 21);
            this.txtBackupPath.TabIndex = 23;
            // 
            // btnNextBackup
            // 
            this.btnNextBackup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNextBackup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNextBackup.Location = new System.Drawing.Point(201, 227);
            this.btnNextBackup.Name = "btnNextBackup";
            this.btnNextBackup.Size = new System.Drawing.Size(113, 23);
            this.btnNextBackup.TabIndex = 22;
            this.btnNextBackup.Text = "Weiter";
            this.btnNextBackup.UseVisualStyleBackColor = true;
            this.btnNextBackup.Click += new System.EventHandler(this.btnNextBackup_Click);
            // 
            // btnCancelBackup
            // 
            this.btnCancelBackup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelBackup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancelBackup.Location = new System.Drawing.Point(41, 227);
            this.btnCancelBackup.Name = "btnCancelBackup";
            this.btnCancelBackup.Size = new System.Drawing.Size(113, 23);
            this.btnCancelBackup.TabIndex = 21;
            this.btnCancelBackup.Text = "Abbrechen";
            this.btnCancelBackup.UseVisualStyleBackColor = true;
            this.btnCancelBackup.Click += new System.EventHandler(this.btnCancelBackup_Click);
            // 
            // pnlProgress
            // 
            this.pnlProgress.BackColor = System.Drawing.Color.Transparent;
            this.pnlProgress.Controls.Add(this.lblProgressInfo);
            this.pnlProgress.Controls.Add(this.lblProgress);
            this.pnlProgress.Controls.Add(this.ProgressBar1);
            this.pnlProgress.Location = new System.Drawing.Point(0, 311);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new System.Drawing.Size(475, 300);
            this.pnlProgress.TabIndex = 5;
            // 
            // lblProgressInfo
            // 
            this.lblProgressInfo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgressInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProgressInfo.Location = new System.Drawing.Point(169, 100);
            this.lblProgressInfo.Name = "lblProgressInfo";
            this.lblProgressInfo.Size = new System.Drawing.Size(289, 188);
            this.lblProgressInfo.TabIndex = 11;
            this.lblProgressInfo.Text = "Info";
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblProgress.Location = new System.Drawing.Point(99, 110);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(59, 13);
            this.lblProgress.TabIndex = 10;
            this.lblProgress.Text = "progresslbl";
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ProgressBar1.Location = new System.Drawing.Point(99, 135);
            this.ProgressBar1.MarqueeAnimationSpeed = 40;
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(266, 23);
            this.ProgressBar1.Step = 1;
            this.ProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.ProgressBar1.TabIndex = 9;
            // 
            // frmBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(960, 757);
            this.Controls.Add(this.pnlContainer);
            this.Controls.Add(this.c1Ribbon1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmBackup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Backup";
            this.Load += new System.EventHandler(this.frmBackup_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBackup_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.c1Ribbon1)).EndInit();
            this.pnlContainer.ResumeLayout(false);
            this.pnlRecovery.ResumeLayout(false);
            this.pnlRecovery.PerformLayout();
            this.pnlBackup.ResumeLayout(false);
            this.pnlBackup.PerformLayout();
            this.pnlProgress.ResumeLayout(false);
            this.pnlProgress.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private C1.Win.C1Ribbon.C1Ribbon c1Ribbon1;
        private C1.Win.C1Ribbon.RibbonConfigToolBar ribbonConfigToolBar1;
        private C1.Win.C1Ribbon.RibbonQat ribbonQat1;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup11;
        private C1.Win.C1Ribbon.RibbonButton btnBackup;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator1;
        private C1.Win.C1Ribbon.RibbonButton btnRecovery;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup2;
        private C1.Win.C1Ribbon.RibbonButton btnOptimizeDB;
        private System.Windows.Forms.Panel pnlContainer;
        private System.Windows.Forms.Panel pnlRecovery;
        private System.Windows.Forms.Panel pnlBackup;
        private System.Windows.Forms.Label lblBackupInfo;
        private System.Windows.Forms.Button btnChooseBackupPath;
        private System.Windows.Forms.Label lblBackupTitle;
        private System.Windows.Forms.TextBox txtBackupPath;
        private System.Windows.Forms.Button btnNextBackup;
        private System.Windows.Forms.Button btnCancelBackup;
        public System.Windows.Forms.Label lblProgressInfo;
        public System.Windows.Forms.Label lblProgress;
        public System.Windows.Forms.ProgressBar ProgressBar1;
        private System.Windows.Forms.Label lblRecoveryTitle;
        private System.Windows.Forms.Label lblRecoveryInfo;
        private System.Windows.Forms.CheckedListBox clbRecoveryList;
        private System.Windows.Forms.Button btnCancelRecovery;
        private System.Windows.Forms.Button btnNextRecovery;
        public System.Windows.Forms.Panel pnlProgress;
        public C1.Win.C1Ribbon.RibbonApplicationMenu RbApplicationMenu;
        public C1.Win.C1Ribbon.RibbonTab RbDiensteTab;
        private C1.Win.C1Ribbon.RibbonButton rbtnExit;
    }
}
