using ComponentFactory.Krypton.Toolkit;
namespace WelleNex.KingNotes.GUI
{
    partial class frmSetCustomerBlockVariable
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetCustomerBlockVariable));
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.picHeader = new System.Windows.Forms.PictureBox();
            this.lstCustomerVariables = new System.Windows.Forms.ListBox();
            this.lblAlertTemplate = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnInsertVariable = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lblInfo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtTextBlock = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel.Controls.Add(this.picHeader);
            this.kryptonPanel.Controls.Add(this.lstCustomerVariables);
            this.kryptonPanel.Controls.Add(this.lblAlertTemplate);
            this.kryptonPanel.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel.Controls.Add(this.btnInsertVariable);
            this.kryptonPanel.Controls.Add(this.lblInfo);
            this.kryptonPanel.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel.Controls.Add(this.txtTextBlock);
            this.kryptonPanel.Controls.Add(this.btnSave);
            this.kryptonPanel.Controls.Add(this.btnCancel);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(630, 441);
            this.kryptonPanel.StateNormal.Image = ((System.Drawing.Image)(resources.GetObject("kryptonPanel.StateNormal.Image")));
            this.kryptonPanel.StateNormal.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.kryptonPanel.TabIndex = 0;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(70, 15);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(320, 33);
            this.kryptonLabel2.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel2.TabIndex = 111;
            this.kryptonLabel2.Text = "Kundendatenblock erstellen";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "Kundendatenblock erstellen";
            // 
            // picHeader
            // 
            this.picHeader.BackColor = System.Drawing.Color.Transparent;
            this.picHeader.Image = ((System.Drawing.Image)(resources.GetObject("picHeader.Image")));
            this.picHeader.Location = new System.Drawing.Point(12, 12);
            this.picHeader.Name = "picHeader";
            this.picHeader.Size = new System.Drawing.Size(52, 38);
            this.picHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHeader.TabIndex = 110;
            this.picHeader.TabStop = false;
            // 
            // lstCustomerVariables
            // 
            this.lstCustomerVariables.FormattingEnabled = true;
            this.lstCustomerVariables.Location = new System.Drawing.Point(30, 145);
            this.lstCustomerVariables.Name = "lstCustomerVariables";
            this.lstCustomerVariables.Size = new System.Drawing.Size(174, 121);
            this.lstCustomerVariables.TabIndex = 81;
            this.lstCustomerVariables.DoubleClick += new System.EventHandler(this.lstCustomerVariables_DoubleClick);
            this.lstCustomerVariables.Click += new System.EventHandler(this.lstCustomerVariables_Click);
            // 
            // lblAlertTemplate
            // 
            this.lblAlertTemplate.Location = new System.Drawing.Point(30, 343);
            this.lblAlertTemplate.Name = "lblAlertTemplate";
            this.lblAlertTemplate.Size = new System.Drawing.Size(15, 19);
            this.lblAlertTemplate.StateNormal.ShortText.Color1 = System.Drawing.Color.Blue;
            this.lblAlertTemplate.StateNormal.ShortText.Color2 = System.Drawing.Color.Navy;
            this.lblAlertTemplate.TabIndex = 80;
            this.lblAlertTemplate.Text = "-";
            this.lblAlertTemplate.Values.ExtraText = "";
            this.lblAlertTemplate.Values.Image = null;
            this.lblAlertTemplate.Values.Text = "-";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(28, 120);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(96, 19);
            this.kryptonLabel1.TabIndex = 79;
            this.kryptonLabel1.Text = "Kundenvariablen:";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Kundenvariablen:";
            // 
            // btnInsertVariable
            // 
            this.btnInsertVariable.Location = new System.Drawing.Point(109, 299);
            this.btnInsertVariable.Name = "btnInsertVariable";
            this.btnInsertVariable.Size = new System.Drawing.Size(95, 24);
            this.btnInsertVariable.TabIndex = 7;
            this.btnInsertVariable.Text = "Einfügen >>";
            this.btnInsertVariable.Values.ExtraText = "";
            this.btnInsertVariable.Values.Image = null;
            this.btnInsertVariable.Values.ImageStates.ImageCheckedNormal = null;
            this.btnInsertVariable.Values.ImageStates.ImageCheckedPressed = null;
            this.btnInsertVariable.Values.ImageStates.ImageCheckedTracking = null;
            this.btnInsertVariable.Values.Text = "Einfügen >>";
            this.btnInsertVariable.Click += new System.EventHandler(this.btnInsertVariable_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.lblInfo.Location = new System.Drawing.Point(28, 72);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(17, 25);
            this.lblInfo.TabIndex = 75;
            this.lblInfo.Text = "-";
            this.lblInfo.Values.ExtraText = "";
            this.lblInfo.Values.Image = null;
            this.lblInfo.Values.Text = "-";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(220, 120);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(78, 19);
            this.kryptonLabel3.TabIndex = 7;
            this.kryptonLabel3.Text = "Kundenblock:";
            this.kryptonLabel3.Values.ExtraText = "";
            this.kryptonLabel3.Values.Image = null;
            this.kryptonLabel3.Values.Text = "Kundenblock:";
            // 
            // txtTextBlock
            // 
            this.txtTextBlock.AcceptsTab = true;
            this.txtTextBlock.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTextBlock.Location = new System.Drawing.Point(220, 145);
            this.txtTextBlock.MaxLength = 255;
            this.txtTextBlock.Multiline = true;
            this.txtTextBlock.Name = "txtTextBlock";
            this.txtTextBlock.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTextBlock.Size = new System.Drawing.Size(386, 178);
            this.txtTextBlock.TabIndex = 4;
            this.txtTextBlock.Click += new System.EventHandler(this.txtTextBlock_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(495, 386);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(111, 40);
            this.btnSave.TabIndex = 5;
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
            this.btnCancel.Location = new System.Drawing.Point(345, 386);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(111, 40);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.Values.ExtraText = "";
            this.btnCancel.Values.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Values.Image")));
            this.btnCancel.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCancel.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCancel.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCancel.Values.Text = "Abbrechen";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSetCustomerBlockVariable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(630, 441);
            this.ControlBox = false;
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmSetCustomerBlockVariable";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KingNotes";
            this.Load += new System.EventHandler(this.frmSetCustomerBlockVariable_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSetCustomerBlockVariable_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSetClientBlockVariable_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtTextBlock;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSave;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
        private KryptonLabel lblInfo;
        private KryptonButton btnInsertVariable;
        private KryptonLabel kryptonLabel1;
        private KryptonLabel lblAlertTemplate;
        private System.Windows.Forms.ListBox lstCustomerVariables;
        private KryptonLabel kryptonLabel2;
        private System.Windows.Forms.PictureBox picHeader;
    }
}
