namespace WelleNex.KingNotes.GUI
{
    partial class frmSetMail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetMail));
            this.pnlMain = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.picHeader = new System.Windows.Forms.PictureBox();
            this.pnlTestProcess = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblHeaderTestProcess = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnTestComplete = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtProcess = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.prgProcess = new System.Windows.Forms.ProgressBar();
            this.pnlPreTest = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblHeaderPreTest = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblMessage = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnCancelTest = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnDoTest = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.pnlSettings = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblAlertMail = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.rbKingNotes = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.txtDisplayName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.rbMapi = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtEmail = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btnTestConnection = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtHostName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtPassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.chkSSL = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.txtUserName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblPort = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblUserName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtPort = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblPassword = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblHostName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTestProcess)).BeginInit();
            this.pnlTestProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPreTest)).BeginInit();
            this.pnlPreTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSettings)).BeginInit();
            this.pnlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.kryptonLabel5);
            this.pnlMain.Controls.Add(this.picHeader);
            this.pnlMain.Controls.Add(this.pnlTestProcess);
            this.pnlMain.Controls.Add(this.pnlPreTest);
            this.pnlMain.Controls.Add(this.pnlSettings);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(628, 438);
            this.pnlMain.StateNormal.Image = ((System.Drawing.Image)(resources.GetObject("pnlMain.StateNormal.Image")));
            this.pnlMain.StateNormal.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.pnlMain.TabIndex = 0;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(70, 15);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(372, 33);
            this.kryptonLabel5.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel5.TabIndex = 112;
            this.kryptonLabel5.Text = "E-Mail Verbindungskonfiguration";
            this.kryptonLabel5.Values.ExtraText = "";
            this.kryptonLabel5.Values.Image = null;
            this.kryptonLabel5.Values.Text = "E-Mail Verbindungskonfiguration";
            // 
            // picHeader
            // 
            this.picHeader.BackColor = System.Drawing.Color.Transparent;
            this.picHeader.Image = ((System.Drawing.Image)(resources.GetObject("picHeader.Image")));
            this.picHeader.Location = new System.Drawing.Point(12, 12);
            this.picHeader.Name = "picHeader";
            this.picHeader.Size = new System.Drawing.Size(52, 38);
            this.picHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHeader.TabIndex = 111;
            this.picHeader.TabStop = false;
            // 
            // pnlTestProcess
            // 
            this.pnlTestProcess.Controls.Add(this.lblHeaderTestProcess);
            this.pnlTestProcess.Controls.Add(this.btnTestComplete);
            this.pnlTestProcess.Controls.Add(this.txtProcess);
            this.pnlTestProcess.Controls.Add(this.prgProcess);
            this.pnlTestProcess.Location = new System.Drawing.Point(28, 695);
            this.pnlTestProcess.Name = "pnlTestProcess";
            this.pnlTestProcess.Size = new System.Drawing.Size(593, 249);
            this.pnlTestProcess.StateNormal.Color1 = System.Drawing.Color.Transparent;
            this.pnlTestProcess.StateNormal.Color2 = System.Drawing.Color.Transparent;
            this.pnlTestProcess.TabIndex = 110;
            this.pnlTestProcess.Visible = false;
            // 
            // lblHeaderTestProcess
            // 
            this.lblHeaderTestProcess.Location = new System.Drawing.Point(77, 9);
            this.lblHeaderTestProcess.Name = "lblHeaderTestProcess";
            this.lblHeaderTestProcess.Size = new System.Drawing.Size(94, 18);
            this.lblHeaderTestProcess.StateNormal.LongText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderTestProcess.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderTestProcess.TabIndex = 3;
            this.lblHeaderTestProcess.Text = "Test-Resultate";
            this.lblHeaderTestProcess.Values.ExtraText = "";
            this.lblHeaderTestProcess.Values.Image = null;
            this.lblHeaderTestProcess.Values.Text = "Test-Resultate";
            // 
            // btnTestComplete
            // 
            this.btnTestComplete.Location = new System.Drawing.Point(261, 211);
            this.btnTestComplete.Name = "btnTestComplete";
            this.btnTestComplete.Size = new System.Drawing.Size(90, 25);
            this.btnTestComplete.TabIndex = 2;
            this.btnTestComplete.Text = "OK";
            this.btnTestComplete.Values.ExtraText = "";
            this.btnTestComplete.Values.Image = null;
            this.btnTestComplete.Values.ImageStates.ImageCheckedNormal = null;
            this.btnTestComplete.Values.ImageStates.ImageCheckedPressed = null;
            this.btnTestComplete.Values.ImageStates.ImageCheckedTracking = null;
            this.btnTestComplete.Values.Text = "OK";
            this.btnTestComplete.Click += new System.EventHandler(this.btnTestComplete_Click);
            // 
            // txtProcess
            // 
            this.txtProcess.Location = new System.Drawing.Point(80, 34);
            this.txtProcess.Multiline = true;
            this.txtProcess.Name = "txtProcess";
            this.txtProcess.ReadOnly = true;
            this.txtProcess.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtProcess.Size = new System.Drawing.Size(434, 129);
            this.txtProcess.TabIndex = 1;
            this.txtProcess.Text = "kryptonTextBox1";
            // 
            // prgProcess
            // 
            this.prgProcess.Location = new System.Drawing.Point(80, 169);
            this.prgProcess.Name = "prgProcess";
            this.prgProcess.Size = new System.Drawing.Size(434, 23);
            this.prgProcess.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.prgProcess.TabIndex = 0;
            // 
            // pnlPreTest
            // 
            this.pnlPreTest.Controls.Add(this.lblHeaderPreTest);
            this.pnlPreTest.Controls.Add(this.lblMessage);
            this.pnlPreTest.Controls.Add(this.btnCancelTest);
            this.pnlPreTest.Controls.Add(this.btnDoTest);
            this.pnlPreTest.Location = new System.Drawing.Point(23, 450);
            this.pnlPreTest.Name = "pnlPreTest";
            this.pnlPreTest.Size = new System.Drawing.Size(593, 257);
            this.pnlPreTest.StateNormal.Color1 = System.Drawing.Color.Transparent;
            this.pnlPreTest.StateNormal.Color2 = System.Drawing.Color.Transparent;
            this.pnlPreTest.TabIndex = 109;
            this.pnlPreTest.Visible = false;
            // 
            // lblHeaderPreTest
            // 
            this.lblHeaderPreTest.Location = new System.Drawing.Point(80, 22);
            this.lblHeaderPreTest.Name = "lblHeaderPreTest";
            this.lblHeaderPreTest.Size = new System.Drawing.Size(104, 18);
            this.lblHeaderPreTest.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderPreTest.TabIndex = 4;
            this.lblHeaderPreTest.Text = "Verbindungstest";
            this.lblHeaderPreTest.Values.ExtraText = "";
            this.lblHeaderPreTest.Values.Image = null;
            this.lblHeaderPreTest.Values.Text = "Verbindungstest";
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(161, 62);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(301, 77);
            this.lblMessage.TabIndex = 3;
            this.lblMessage.Text = resources.GetString("lblMessage.Text");
            this.lblMessage.Values.ExtraText = "";
            this.lblMessage.Values.Image = null;
            this.lblMessage.Values.Text = resources.GetString("lblMessage.Values.Text");
            // 
            // btnCancelTest
            // 
            this.btnCancelTest.Location = new System.Drawing.Point(161, 164);
            this.btnCancelTest.Name = "btnCancelTest";
            this.btnCancelTest.Size = new System.Drawing.Size(90, 25);
            this.btnCancelTest.TabIndex = 2;
            this.btnCancelTest.Text = "Abbrechen";
            this.btnCancelTest.Values.ExtraText = "";
            this.btnCancelTest.Values.Image = null;
            this.btnCancelTest.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCancelTest.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCancelTest.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCancelTest.Values.Text = "Abbrechen";
            this.btnCancelTest.Click += new System.EventHandler(this.btnCancelTest_Click);
            // 
            // btnDoTest
            // 
            this.btnDoTest.Location = new System.Drawing.Point(369, 164);
            this.btnDoTest.Name = "btnDoTest";
            this.btnDoTest.Size = new System.Drawing.Size(90, 25);
            this.btnDoTest.TabIndex = 1;
            this.btnDoTest.Text = "OK";
            this.btnDoTest.Values.ExtraText = "";
            this.btnDoTest.Values.Image = null;
            this.btnDoTest.Values.ImageStates.ImageCheckedNormal = null;
            this.btnDoTest.Values.ImageStates.ImageCheckedPressed = null;
            this.btnDoTest.Values.ImageStates.ImageCheckedTracking = null;
            this.btnDoTest.Values.Text = "OK";
            this.btnDoTest.Click += new System.EventHandler(this.btnDoTest_Click);
            // 
            // pnlSettings
            // 
            this.pnlSettings.Controls.Add(this.lblAlertMail);
            this.pnlSettings.Controls.Add(this.kryptonLabel4);
            this.pnlSettings.Controls.Add(this.kryptonLabel2);
            this.pnlSettings.Controls.Add(this.kryptonLabel3);
            this.pnlSettings.Controls.Add(this.rbKingNotes);
            this.pnlSettings.Controls.Add(this.txtDisplayName);
            this.pnlSettings.Controls.Add(this.rbMapi);
            this.pnlSettings.Controls.Add(this.kryptonLabel1);
            this.pnlSettings.Controls.Add(this.txtEmail);
            this.pnlSettings.Controls.Add(this.btnTestConnection);
            this.pnlSettings.Controls.Add(this.txtHostName);
            this.pnlSettings.Controls.Add(this.txtPassword);
            this.pnlSettings.Controls.Add(this.chkSSL);
            this.pnlSettings.Controls.Add(this.txtUserName);
            this.pnlSettings.Controls.Add(this.lblPort);
            this.pnlSettings.Controls.Add(this.lblUserName);
            this.pnlSettings.Controls.Add(this.txtPort);
            this.pnlSettings.Controls.Add(this.lblPassword);
            this.pnlSettings.Controls.Add(this.lblHostName);
            this.pnlSettings.Location = new System.Drawing.Point(18, 84);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(593, 257);
            this.pnlSettings.StateNormal.Color1 = System.Drawing.Color.Transparent;
            this.pnlSettings.StateNormal.Color2 = System.Drawing.Color.Transparent;
            this.pnlSettings.TabIndex = 108;
            // 
            // lblAlertMail
            // 
            this.lblAlertMail.Location = new System.Drawing.Point(4, 232);
            this.lblAlertMail.Name = "lblAlertMail";
            this.lblAlertMail.Size = new System.Drawing.Size(6, 2);
            this.lblAlertMail.TabIndex = 110;
            this.lblAlertMail.Values.ExtraText = "";
            this.lblAlertMail.Values.Image = null;
            this.lblAlertMail.Values.Text = "";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(4, 4);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(82, 19);
            this.kryptonLabel4.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel4.StateNormal.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.kryptonLabel4.TabIndex = 109;
            this.kryptonLabel4.Text = "Kontodaten";
            this.kryptonLabel4.Values.ExtraText = "";
            this.kryptonLabel4.Values.Image = null;
            this.kryptonLabel4.Values.Text = "Kontodaten";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonLabel2.Location = new System.Drawing.Point(4, 104);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(124, 19);
            this.kryptonLabel2.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabel2.StateNormal.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.kryptonLabel2.TabIndex = 108;
            this.kryptonLabel2.Text = "Verbindungsdaten";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "Verbindungsdaten";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(4, 28);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(43, 19);
            this.kryptonLabel3.TabIndex = 107;
            this.kryptonLabel3.Text = "Name:";
            this.kryptonLabel3.Values.ExtraText = "";
            this.kryptonLabel3.Values.Image = null;
            this.kryptonLabel3.Values.Text = "Name:";
            // 
            // rbKingNotes
            // 
            this.rbKingNotes.Checked = true;
            this.rbKingNotes.Location = new System.Drawing.Point(393, 56);
            this.rbKingNotes.Name = "rbKingNotes";
            this.rbKingNotes.Size = new System.Drawing.Size(74, 19);
            this.rbKingNotes.TabIndex = 88;
            this.rbKingNotes.Text = "KingNotes";
            this.rbKingNotes.Values.ExtraText = "";
            this.rbKingNotes.Values.Image = null;
            this.rbKingNotes.Values.Text = "KingNotes";
            this.rbKingNotes.CheckedChanged += new System.EventHandler(this.rbKingNotes_CheckedChanged);
            // 
            // txtDisplayName
            // 
            this.txtDisplayName.Location = new System.Drawing.Point(128, 28);
            this.txtDisplayName.MaxLength = 255;
            this.txtDisplayName.Name = "txtDisplayName";
            this.txtDisplayName.Size = new System.Drawing.Size(232, 22);
            this.txtDisplayName.TabIndex = 1;
            this.txtDisplayName.Enter += new System.EventHandler(this.txtDisplayName_Enter);
            // 
            // rbMapi
            // 
            this.rbMapi.Enabled = false;
            this.rbMapi.Location = new System.Drawing.Point(394, 31);
            this.rbMapi.Name = "rbMapi";
            this.rbMapi.Size = new System.Drawing.Size(153, 19);
            this.rbMapi.TabIndex = 87;
            this.rbMapi.Text = "Standard Email Programm";
            this.rbMapi.Values.ExtraText = "";
            this.rbMapi.Values.Image = null;
            this.rbMapi.Values.Text = "Standard Email Programm";
            this.rbMapi.CheckedChanged += new System.EventHandler(this.rbMapi_CheckedChanged);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(4, 53);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(83, 19);
            this.kryptonLabel1.TabIndex = 105;
            this.kryptonLabel1.Text = "Email-Adresse:";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Email-Adresse:";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(128, 53);
            this.txtEmail.MaxLength = 255;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(232, 22);
            this.txtEmail.TabIndex = 2;
            // 
            // btnTestConnection
            // 
            this.btnTestConnection.Location = new System.Drawing.Point(393, 122);
            this.btnTestConnection.Name = "btnTestConnection";
            this.btnTestConnection.Size = new System.Drawing.Size(116, 25);
            this.btnTestConnection.TabIndex = 9;
            this.btnTestConnection.Text = "Verbindung testen";
            this.btnTestConnection.Values.ExtraText = "";
            this.btnTestConnection.Values.Image = null;
            this.btnTestConnection.Values.ImageStates.ImageCheckedNormal = null;
            this.btnTestConnection.Values.ImageStates.ImageCheckedPressed = null;
            this.btnTestConnection.Values.ImageStates.ImageCheckedTracking = null;
            this.btnTestConnection.Values.Text = "Verbindung testen";
            this.btnTestConnection.Click += new System.EventHandler(this.btnTestConnection_Click);
            // 
            // txtHostName
            // 
            this.txtHostName.Location = new System.Drawing.Point(128, 125);
            this.txtHostName.MaxLength = 255;
            this.txtHostName.Name = "txtHostName";
            this.txtHostName.Size = new System.Drawing.Size(232, 22);
            this.txtHostName.TabIndex = 3;
            this.txtHostName.Enter += new System.EventHandler(this.txtHostName_Enter);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(128, 176);
            this.txtPassword.MaxLength = 255;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '●';
            this.txtPassword.Size = new System.Drawing.Size(232, 22);
            this.txtPassword.TabIndex = 5;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.Enter += new System.EventHandler(this.txtPassword_Enter);
            // 
            // chkSSL
            // 
            this.chkSSL.CheckPosition = ComponentFactory.Krypton.Toolkit.VisualOrientation.Right;
            this.chkSSL.Location = new System.Drawing.Point(312, 201);
            this.chkSSL.Name = "chkSSL";
            this.chkSSL.Size = new System.Drawing.Size(43, 19);
            this.chkSSL.TabIndex = 7;
            this.chkSSL.Text = "SSL:";
            this.chkSSL.Values.ExtraText = "";
            this.chkSSL.Values.Image = null;
            this.chkSSL.Values.Text = "SSL:";
            this.chkSSL.Click += new System.EventHandler(this.chkSSL_Click);
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(128, 151);
            this.txtUserName.MaxLength = 255;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(232, 22);
            this.txtUserName.TabIndex = 4;
            this.txtUserName.Enter += new System.EventHandler(this.txtUserName_Enter);
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(4, 198);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(33, 19);
            this.lblPort.TabIndex = 100;
            this.lblPort.Text = "Port:";
            this.lblPort.Values.ExtraText = "";
            this.lblPort.Values.Image = null;
            this.lblPort.Values.Text = "Port:";
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new System.Drawing.Point(4, 151);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(85, 19);
            this.lblUserName.TabIndex = 96;
            this.lblUserName.Text = "Benutzername:";
            this.lblUserName.Values.ExtraText = "";
            this.lblUserName.Values.Image = null;
            this.lblUserName.Values.Text = "Benutzername:";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(128, 201);
            this.txtPort.MaxLength = 255;
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(74, 22);
            this.txtPort.TabIndex = 6;
            this.txtPort.Enter += new System.EventHandler(this.txtPort_Enter);
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(4, 173);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(57, 19);
            this.lblPassword.TabIndex = 97;
            this.lblPassword.Text = "Passwort:";
            this.lblPassword.Values.ExtraText = "";
            this.lblPassword.Values.Image = null;
            this.lblPassword.Values.Text = "Passwort:";
            // 
            // lblHostName
            // 
            this.lblHostName.Location = new System.Drawing.Point(4, 126);
            this.lblHostName.Name = "lblHostName";
            this.lblHostName.Size = new System.Drawing.Size(112, 19);
            this.lblHostName.TabIndex = 98;
            this.lblHostName.Text = "Postausgang(SMTP):";
            this.lblHostName.Values.ExtraText = "";
            this.lblHostName.Values.Image = null;
            this.lblHostName.Values.Text = "Postausgang(SMTP):";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(495, 386);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(111, 40);
            this.btnSave.TabIndex = 11;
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
            this.btnCancel.TabIndex = 10;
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
            // frmSetMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(628, 438);
            this.ControlBox = false;
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmSetMail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KingNotes";
            this.Load += new System.EventHandler(this.frmSetMail_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSetMail_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSetMail_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTestProcess)).EndInit();
            this.pnlTestProcess.ResumeLayout(false);
            this.pnlTestProcess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPreTest)).EndInit();
            this.pnlPreTest.ResumeLayout(false);
            this.pnlPreTest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSettings)).EndInit();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlMain;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSave;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkSSL;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblPort;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtPort;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblHostName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblUserName;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtUserName;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtPassword;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtHostName;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbMapi;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbKingNotes;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnTestConnection;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtEmail;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtDisplayName;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlSettings;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlPreTest;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMessage;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancelTest;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDoTest;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlTestProcess;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtProcess;
        private System.Windows.Forms.ProgressBar prgProcess;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnTestComplete;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblHeaderTestProcess;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblHeaderPreTest;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAlertMail;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private System.Windows.Forms.PictureBox picHeader;
    }
}
