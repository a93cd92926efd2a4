namespace WelleNex.KingNotes.GUI
{
    partial class frmSetNetwork
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetNetwork));
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.picHeader = new System.Windows.Forms.PictureBox();
            this.chkUseNetwork = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.lblAlertNetwork = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblUserName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtNetworkPath = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnOpenFolder = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lblInfo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel.Controls.Add(this.picHeader);
            this.kryptonPanel.Controls.Add(this.chkUseNetwork);
            this.kryptonPanel.Controls.Add(this.lblAlertNetwork);
            this.kryptonPanel.Controls.Add(this.lblUserName);
            this.kryptonPanel.Controls.Add(this.txtNetworkPath);
            this.kryptonPanel.Controls.Add(this.btnOpenFolder);
            this.kryptonPanel.Controls.Add(this.lblInfo);
            this.kryptonPanel.Controls.Add(this.btnSave);
            this.kryptonPanel.Controls.Add(this.btnCancel);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(630, 379);
            this.kryptonPanel.StateNormal.Image = ((System.Drawing.Image)(resources.GetObject("kryptonPanel.StateNormal.Image")));
            this.kryptonPanel.StateNormal.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.kryptonPanel.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(70, 15);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(232, 33);
            this.kryptonLabel1.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel1.TabIndex = 107;
            this.kryptonLabel1.Text = "Netzwerk einrichten";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Netzwerk einrichten";
            // 
            // picHeader
            // 
            this.picHeader.BackColor = System.Drawing.Color.Transparent;
            this.picHeader.Image = ((System.Drawing.Image)(resources.GetObject("picHeader.Image")));
            this.picHeader.Location = new System.Drawing.Point(12, 12);
            this.picHeader.Name = "picHeader";
            this.picHeader.Size = new System.Drawing.Size(52, 38);
            this.picHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHeader.TabIndex = 106;
            this.picHeader.TabStop = false;
            // 
            // chkUseNetwork
            // 
            this.chkUseNetwork.Location = new System.Drawing.Point(40, 203);
            this.chkUseNetwork.Name = "chkUseNetwork";
            this.chkUseNetwork.Size = new System.Drawing.Size(128, 19);
            this.chkUseNetwork.TabIndex = 2;
            this.chkUseNetwork.Text = "Netzwerk verwenden";
            this.chkUseNetwork.Values.ExtraText = "";
            this.chkUseNetwork.Values.Image = null;
            this.chkUseNetwork.Values.Text = "Netzwerk verwenden";
            this.chkUseNetwork.CheckedChanged += new System.EventHandler(this.chkUseNetwork_CheckedChanged);
            // 
            // lblAlertNetwork
            // 
            this.lblAlertNetwork.Location = new System.Drawing.Point(39, 292);
            this.lblAlertNetwork.Name = "lblAlertNetwork";
            this.lblAlertNetwork.Size = new System.Drawing.Size(6, 2);
            this.lblAlertNetwork.StateNormal.ShortText.Color1 = System.Drawing.Color.Blue;
            this.lblAlertNetwork.StateNormal.ShortText.Color2 = System.Drawing.Color.Navy;
            this.lblAlertNetwork.TabIndex = 105;
            this.lblAlertNetwork.Values.ExtraText = "";
            this.lblAlertNetwork.Values.Image = null;
            this.lblAlertNetwork.Values.Text = "";
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new System.Drawing.Point(35, 146);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(82, 19);
            this.lblUserName.TabIndex = 104;
            this.lblUserName.Text = "Netzwerkpfad:";
            this.lblUserName.Values.ExtraText = "";
            this.lblUserName.Values.Image = null;
            this.lblUserName.Values.Text = "Netzwerkpfad:";
            // 
            // txtNetworkPath
            // 
            this.txtNetworkPath.Location = new System.Drawing.Point(39, 165);
            this.txtNetworkPath.Name = "txtNetworkPath";
            this.txtNetworkPath.Size = new System.Drawing.Size(384, 22);
            this.txtNetworkPath.TabIndex = 0;
            this.txtNetworkPath.TextChanged += new System.EventHandler(this.txtNetworkPath_TextChanged);
            // 
            // btnOpenFolder
            // 
            this.btnOpenFolder.Location = new System.Drawing.Point(443, 153);
            this.btnOpenFolder.Name = "btnOpenFolder";
            this.btnOpenFolder.Size = new System.Drawing.Size(127, 42);
            this.btnOpenFolder.TabIndex = 1;
            this.btnOpenFolder.Text = "Ordner wählen";
            this.btnOpenFolder.Values.ExtraText = "";
            this.btnOpenFolder.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenFolder.Values.Image")));
            this.btnOpenFolder.Values.ImageStates.ImageCheckedNormal = null;
            this.btnOpenFolder.Values.ImageStates.ImageCheckedPressed = null;
            this.btnOpenFolder.Values.ImageStates.ImageCheckedTracking = null;
            this.btnOpenFolder.Values.Text = "Ordner wählen";
            this.btnOpenFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(37, 91);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(473, 33);
            this.lblInfo.TabIndex = 75;
            this.lblInfo.Text = "Hier können Sie Ihr Netzwerk einrichten.\r\nBitte wählen Sie das Verzeichnis, welches als KingNotes Netzwerkordner genutzt werden soll.";
            this.lblInfo.Values.ExtraText = "";
            this.lblInfo.Values.Image = null;
            this.lblInfo.Values.Text = "Hier können Sie Ihr Netzwerk einrichten.\r\nBitte wählen Sie das Verzeichnis, welches als KingNotes Netzwerkordner genutzt werden soll.";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(495, 327);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(111, 40);
            this.btnSave.TabIndex = 4;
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
            this.btnCancel.Location = new System.Drawing.Point(345, 327);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(111, 40);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.Values.ExtraText = "";
            this.btnCancel.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Values.Image")));
            this.btnCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCancel.Values.Text = "Abbrechen";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // frmSetNetwork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(630, 379);
            this.ControlBox = false;
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmSetNetwork";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KingNotes";
            this.Load += new System.EventHandler(this.frmSetNetwork_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSetNetwork_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSetNetwork_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSave;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnOpenFolder;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAlertNetwork;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblUserName;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtNetworkPath;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkUseNetwork;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private System.Windows.Forms.PictureBox picHeader;
    }
}
