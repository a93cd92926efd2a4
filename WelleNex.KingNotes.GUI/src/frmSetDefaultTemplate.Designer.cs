namespace WelleNex.KingNotes.GUI
{
    partial class frmSetDefaultTemplate
    {
        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSave;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAlertTemplate;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cboTemplates;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkDefaultTemplate;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkAlwaysDefaultTemplate;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private System.Windows.Forms.PictureBox picHeader;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetDefaultTemplate));
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.picHeader = new System.Windows.Forms.PictureBox();
            this.lblInfo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblAlertTemplate = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboTemplates = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.chkDefaultTemplate = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.chkAlwaysDefaultTemplate = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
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
            this.kryptonPanel.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel.Controls.Add(this.picHeader);
            this.kryptonPanel.Controls.Add(this.lblInfo);
            this.kryptonPanel.Controls.Add(this.lblAlertTemplate);
            this.kryptonPanel.Controls.Add(this.cboTemplates);
            this.kryptonPanel.Controls.Add(this.chkDefaultTemplate);
            this.kryptonPanel.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel.Controls.Add(this.chkAlwaysDefaultTemplate);
            this.kryptonPanel.Controls.Add(this.btnSave);
            this.kryptonPanel.Controls.Add(this.btnCancel);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(629, 378);
            this.kryptonPanel.StateNormal.Image = ((System.Drawing.Image)(resources.GetObject("kryptonPanel.StateNormal.Image")));
            this.kryptonPanel.StateNormal.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.kryptonPanel.TabIndex = 0;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(70, 15);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(303, 33);
            this.kryptonLabel2.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel2.TabIndex = 109;
            this.kryptonLabel2.Text = "Standardvorlage festlegen";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "Standardvorlage festlegen";
            // 
            // picHeader
            // 
            this.picHeader.BackColor = System.Drawing.Color.Transparent;
            this.picHeader.Image = ((System.Drawing.Image)(resources.GetObject("picHeader.Image")));
            this.picHeader.Location = new System.Drawing.Point(12, 12);
            this.picHeader.Name = "picHeader";
            this.picHeader.Size = new System.Drawing.Size(52, 38);
            this.picHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHeader.TabIndex = 108;
            this.picHeader.TabStop = false;
            // 
            // lblInfo
            // 
            this.lblInfo.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.lblInfo.Location = new System.Drawing.Point(53, 65);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(17, 25);
            this.lblInfo.TabIndex = 80;
            this.lblInfo.Text = "-";
            this.lblInfo.Values.ExtraText = "";
            this.lblInfo.Values.Image = null;
            this.lblInfo.Values.Text = "-";
            // 
            // lblAlertTemplate
            // 
            this.lblAlertTemplate.Location = new System.Drawing.Point(48, 285);
            this.lblAlertTemplate.Name = "lblAlertTemplate";
            this.lblAlertTemplate.Size = new System.Drawing.Size(15, 19);
            this.lblAlertTemplate.StateNormal.ShortText.Color1 = System.Drawing.Color.Blue;
            this.lblAlertTemplate.StateNormal.ShortText.Color2 = System.Drawing.Color.Navy;
            this.lblAlertTemplate.TabIndex = 79;
            this.lblAlertTemplate.Text = "-";
            this.lblAlertTemplate.Values.ExtraText = "";
            this.lblAlertTemplate.Values.Image = null;
            this.lblAlertTemplate.Values.Text = "-";
            // 
            // cboTemplates
            // 
            this.cboTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemplates.DropDownWidth = 350;
            this.cboTemplates.FormattingEnabled = false;
            this.cboTemplates.Location = new System.Drawing.Point(52, 153);
            this.cboTemplates.Name = "cboTemplates";
            this.cboTemplates.Size = new System.Drawing.Size(280, 22);
            this.cboTemplates.TabIndex = 0;
            this.cboTemplates.SelectedIndexChanged += new System.EventHandler(this.cboTemplates_SelectedIndexChanged);
            // 
            // chkDefaultTemplate
            // 
            this.chkDefaultTemplate.Location = new System.Drawing.Point(53, 195);
            this.chkDefaultTemplate.Name = "chkDefaultTemplate";
            this.chkDefaultTemplate.Size = new System.Drawing.Size(193, 19);
            this.chkDefaultTemplate.TabIndex = 1;
            this.chkDefaultTemplate.Text = "Für Briefe als Standard verwenden";
            this.chkDefaultTemplate.Values.ExtraText = "";
            this.chkDefaultTemplate.Values.Image = null;
            this.chkDefaultTemplate.Values.Text = "Für Briefe als Standard verwenden";
            this.chkDefaultTemplate.Click += new System.EventHandler(this.chkDefaultTemplate_Click);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(47, 132);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(97, 19);
            this.kryptonLabel1.TabIndex = 76;
            this.kryptonLabel1.Text = "Standard Vorlage";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Standard Vorlage";
            // 
            // chkAlwaysDefaultTemplate
            // 
            this.chkAlwaysDefaultTemplate.Location = new System.Drawing.Point(53, 221);
            this.chkAlwaysDefaultTemplate.Name = "chkAlwaysDefaultTemplate";
            this.chkAlwaysDefaultTemplate.Size = new System.Drawing.Size(166, 19);
            this.chkAlwaysDefaultTemplate.TabIndex = 2;
            this.chkAlwaysDefaultTemplate.Text = "Bei jedem neuen Brief  laden";
            this.chkAlwaysDefaultTemplate.Values.ExtraText = "";
            this.chkAlwaysDefaultTemplate.Values.Image = null;
            this.chkAlwaysDefaultTemplate.Values.Text = "Bei jedem neuen Brief  laden";
            this.chkAlwaysDefaultTemplate.Click += new System.EventHandler(this.chkAlwaysDefaultTemplate_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(495, 326);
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
            this.btnCancel.Location = new System.Drawing.Point(345, 326);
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
            // frmSetDefaultTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(629, 378);
            this.ControlBox = false;
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmSetDefaultTemplate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KingNotes";
            this.Load += new System.EventHandler(this.frmSetDefaultTemplate_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSetDefaultTemplate_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSetDefaultTemplate_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
