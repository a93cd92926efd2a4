/*
 * Edits the e-mail signatures held by a SignatureManager in a fixed dialog: a list bound to the
 * signature table, fields for category, title and content, and buttons to start a new one, save,
 * delete and close. The list selection ties these together: ShowSignature copies the selected row
 * into the fields, and SaveSignature and DeleteSignature read the same row to decide what to
 * change. After each successful write, FillSignatureList reloads the table and sets the selection
 * again, which refreshes the fields and clears the status line. AppLayoutManager is called when
 * the form loads and closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using WelleNex.KingNotes.BusinessLayer;

namespace WelleNex.KingNotes.GUI
{
    /// <summary>
    /// Verwaltung der E-Mail Signaturen. The selected list entry is the signature being edited; with none selected,
    /// Speichern adds a new one.
    /// </summary>
    public class frmSignatures : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Passed as the module name with each error log entry written by SaveSignature.
        /// </summary>
        private string ModulName = "WelleNex.KingNotes.GUI.frmSignatures";
        private string InfoText = "Hier können Sie Ihre E-Mail Signaturen anlegen, ändern und löschen.";
        private string ErrorMessage = "Geben Sie bitte einen gültigen Wert ein.";
        private string OKMessage = "Die Änderungen wurden erfolgreich übernommen.";
        private string DBWriteErrorMessage = "Achtung, ein Fehler ist beim Speichern der Daten aufgetreten.";
        /// <summary>
        /// {0} receives the selected signature's title in DeleteSignature.
        /// </summary>
        private string DeleteConfirmMessage = "Die Signatur '{0}' wird aus der Datenbank entfernt.";

        /// <summary>
        /// Supplied by the caller; every list, insert, update and delete goes through it.
        /// </summary>
        private SignatureManager SignatureMan;

        private System.ComponentModel.IContainer components = null;
        private KryptonManager kryptonManager;
        private KryptonPanel kryptonPanel;
        private KryptonLabel lblFormSubject, lblInfo, lblSignatures, lblCategory, lblTitle, lblContent, lblAlert;
        private ListBox lstSignatures;
        private KryptonTextBox txtCategory, txtTitle, txtContent;
        private KryptonButton btnNew, btnDelete, btnSave, btnClose;
        private ErrorProvider errorProvider1;

        public frmSignatures(SignatureManager signatureMan)
        {
            InitializeComponent();
            SetPalette();
            SignatureMan = signatureMan;
            lblInfo.Text = InfoText;
            lblAlert.Text = "";
        }

        #region Procedures

        private void SetPalette()
        {
            frmPalette Palette = new frmPalette();
            kryptonManager = Palette.GlobalManager;
        }

        private void frmSignatures_Load(object sender, EventArgs e)
        {
            AppLayoutManager.InitForm(this);
            AppLayoutManager.SetForm();
            // An empty ID selects nothing, so the fields start empty and Löschen is disabled.
            FillSignatureList("");
        }

        private void frmSignatures_FormClosed(object sender, FormClosedEventArgs e)
        {
            AppLayoutManager.SaveLayoutValues(false);
        }

        private void frmSignatures_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is Escape; KeyPreview is on, so the form sees it before the focused control.
            if (e.KeyChar == (char)27) Close();
        }

        /// <summary>
        /// Fires for selection changes made in code as well as by the user, so both refresh the
        /// fields.
        /// </summary>
        private void lstSignatures_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowSignature();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // With no selection, the next Speichern inserts instead of updating.
            lstSignatures.ClearSelected();
            ShowSignature();
            txtCategory.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveSignature();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteSignature();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Management

        /// <summary>
        /// Reloads the list sorted by title and selects the signature with SelectID; "" selects none.
        /// </summary>
        private void FillSignatureList(string SelectID)
        {
            DataTable Signatures = SignatureMan.GetSignatureList("Title");
            lstSignatures.DisplayMember = "Title";
            lstSignatures.ValueMember = "ID";
            // Binding a data source selects the first item, so the next line clears it and only
            // SelectID decides the selection.
            lstSignatures.DataSource = Signatures;
            lstSignatures.ClearSelected();
            for (int i = 0; i < Signatures.Rows.Count; i++)
            {
                // IDs are compared as strings, e.g. SelectID "7" matches a row whose ID prints as
                // "7"; with no match nothing stays selected.
                if (Signatures.Rows[i]["ID"].ToString() == SelectID) lstSignatures.SelectedIndex = i;
            }
            // Called directly because an unchanged or empty selection may raise no
            // SelectedIndexChanged.
            ShowSignature();
        }

        private DataRowView SelectedRow()
        {
            // Items are DataRowView because the list is bound to a DataTable; the result is null
            // when nothing is selected.
            return lstSignatures.SelectedItem as DataRowView;
        }

        private void ShowSignature()
        {
            DataRowView Row = SelectedRow();
            txtCategory.Text = (Row == null) ? "" : Row["Category"].ToString();
            txtTitle.Text = (Row == null) ? "" : Row["Title"].ToString();
            txtContent.Text = (Row == null) ? "" : Row["Content"].ToString();
            btnDelete.Enabled = (Row != null);
            // Anything that shows a message must do so after this runs.
            ClearStatusMessage();
        }

        private void SaveSignature()
        {
            ClearStatusMessage();
            // Only the title is required; a blank or whitespace-only title is rejected, but the
            // saved text is not trimmed.
            if (string.IsNullOrEmpty(txtTitle.Text.Trim()))
            {
                errorProvider1.SetError(txtTitle, ErrorMessage);
                return;
            }
            DataRowView Row = SelectedRow();
            // An empty ID marks a signature that is not yet stored.
            Signature Sign = new Signature((Row == null) ? "" : Row["ID"].ToString(), txtCategory.Text, txtTitle.Text, txtContent.Text);
            try
            {
                // A new signature gets its ID from the insert, which throws on failure; an update reports the rows changed.
                if (Sign.ID == "") Sign.ID = SignatureMan.SaveAndGetLastSignatureID(Sign).ToString();
                else if (SignatureMan.UpdateSignature(Sign) != 1) throw new Exception(DBWriteErrorMessage);
                FillSignatureList(Sign.ID);
                // Set after FillSignatureList, because its ShowSignature clears lblAlert.
                lblAlert.Text = OKMessage;
            }
            catch (Exception err)
            {
                // The log gets the exception message, the user only the generic text.
                PublicCode.WriteErrorLog(err.Message, ModulName, "SaveSignature");
                lblAlert.Text = DBWriteErrorMessage;
            }
        }

        private void DeleteSignature()
        {
            DataRowView Row = SelectedRow();
            // btnDelete is disabled without a selection, so this is a guard only.
            if (Row == null) return;
            string Confirm = string.Format(DeleteConfirmMessage, Row["Title"]);
            // Cancel leaves the list and database unchanged.
            if (MessageBox.Show(Confirm, "Löschvorgang bestätigen", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK) return;
            // Exactly one removed row counts as success; the list then reloads with nothing
            // selected.
            if (SignatureMan.DeleteSignature(Row["ID"].ToString()) == 1) FillSignatureList("");
            else lblAlert.Text = DBWriteErrorMessage;
        }

        private void ClearStatusMessage()
        {
            lblAlert.Text = "";
            // Removes the mark SaveSignature puts on txtTitle.
            errorProvider1.Clear();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components owns errorProvider1.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Also wires the Load, FormClosed and KeyPress handlers, so the list is filled only when
        /// the form is first shown, not in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonPanel = new KryptonPanel();
            this.lblFormSubject = new KryptonLabel(); this.lblInfo = new KryptonLabel(); this.lblSignatures = new KryptonLabel();
            this.lblCategory = new KryptonLabel(); this.lblTitle = new KryptonLabel(); this.lblContent = new KryptonLabel(); this.lblAlert = new KryptonLabel();
            this.lstSignatures = new ListBox();
            this.txtCategory = new KryptonTextBox(); this.txtTitle = new KryptonTextBox(); this.txtContent = new KryptonTextBox();
            this.btnNew = new KryptonButton(); this.btnDelete = new KryptonButton(); this.btnSave = new KryptonButton(); this.btnClose = new KryptonButton();
            this.errorProvider1 = new ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // kryptonPanel
            this.kryptonPanel.Controls.AddRange(new Control[] { this.lblFormSubject, this.lblInfo, this.lblSignatures, this.lstSignatures,
                this.lblCategory, this.txtCategory, this.lblTitle, this.txtTitle, this.lblContent, this.txtContent, this.lblAlert,
                this.btnNew, this.btnDelete, this.btnSave, this.btnClose });
            this.kryptonPanel.Dock = DockStyle.Fill;
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new Size(630, 441);
            // labels
            this.lblFormSubject.Location = new Point(20, 15); this.lblFormSubject.Name = "lblFormSubject"; this.lblFormSubject.Values.Text = "E-Mail Signaturen";
            this.lblFormSubject.StateNormal.ShortText.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.LabelStyle = LabelStyle.ToolTip; this.lblInfo.Location = new Point(28, 62); this.lblInfo.Name = "lblInfo";
            this.lblSignatures.Location = new Point(28, 100); this.lblSignatures.Name = "lblSignatures"; this.lblSignatures.Values.Text = "Signaturen:";
            this.lblCategory.Location = new Point(228, 100); this.lblCategory.Name = "lblCategory"; this.lblCategory.Values.Text = "Kategorie:";
            this.lblTitle.Location = new Point(228, 150); this.lblTitle.Name = "lblTitle"; this.lblTitle.Values.Text = "Titel:";
            this.lblContent.Location = new Point(228, 200); this.lblContent.Name = "lblContent"; this.lblContent.Values.Text = "Inhalt:";
            this.lblAlert.Location = new Point(28, 366); this.lblAlert.Name = "lblAlert"; this.lblAlert.StateNormal.ShortText.Color1 = Color.Blue;
            // lstSignatures
            this.lstSignatures.Location = new Point(30, 122); this.lstSignatures.Name = "lstSignatures"; this.lstSignatures.Size = new Size(180, 240);
            this.lstSignatures.TabIndex = 1;
            this.lstSignatures.SelectedIndexChanged += new EventHandler(this.lstSignatures_SelectedIndexChanged);
            // text boxes
            this.txtCategory.Location = new Point(230, 122); this.txtCategory.Name = "txtCategory"; this.txtCategory.Size = new Size(376, 20);
            this.txtCategory.TabIndex = 2;
            this.txtTitle.Location = new Point(230, 172); this.txtTitle.Name = "txtTitle"; this.txtTitle.Size = new Size(376, 20);
            this.txtTitle.TabIndex = 3;
            this.txtContent.Location = new Point(230, 222); this.txtContent.Name = "txtContent"; this.txtContent.Size = new Size(376, 140);
            this.txtContent.Multiline = true; this.txtContent.AcceptsReturn = true; this.txtContent.ScrollBars = ScrollBars.Vertical;
            this.txtContent.TabIndex = 4;
            // buttons
            this.btnNew.Location = new Point(30, 389); this.btnNew.Name = "btnNew"; this.btnNew.Size = new Size(100, 40);
            this.btnNew.TabIndex = 5; this.btnNew.Values.Text = "Neu";
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.btnDelete.Location = new Point(140, 389); this.btnDelete.Name = "btnDelete"; this.btnDelete.Size = new Size(100, 40);
            this.btnDelete.TabIndex = 6; this.btnDelete.Values.Text = "Löschen";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnSave.Location = new Point(375, 389); this.btnSave.Name = "btnSave"; this.btnSave.Size = new Size(111, 40);
            this.btnSave.TabIndex = 7; this.btnSave.Values.Text = "Speichern";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Location = new Point(495, 389); this.btnClose.Name = "btnClose"; this.btnClose.Size = new Size(111, 40);
            this.btnClose.TabIndex = 8; this.btnClose.Values.Text = "Schließen";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // frmSignatures
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            // Border style before ClientSize: Mono keeps the outer size when the border style changes afterwards.
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ClientSize = new Size(630, 441);
            this.ControlBox = false;
            this.Controls.Add(this.kryptonPanel);
            this.KeyPreview = true;
            this.Name = "frmSignatures";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "KingNotes";
            this.Load += new EventHandler(this.frmSignatures_Load);
            this.FormClosed += new FormClosedEventHandler(this.frmSignatures_FormClosed);
            this.KeyPress += new KeyPressEventHandler(this.frmSignatures_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
