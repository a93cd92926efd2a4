/*
 * Dialog that reads two template settings from the Settings table, shows them in a template combo
 * box and two checkboxes, and writes them back on save. The constructor builds the template folder
 * path from the database path and prepares the setting and template repositories, so that
 * GetSettings can query them when Load runs. FillTemplateList selects the row matching the stored
 * default and flags a missing file through the error provider. Saving checks the chosen file on
 * disk, then updates or inserts each value, and closes the form only when validation passes and
 * both writes succeed.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using WelleNex.KingNotes.BusinessLayer;

namespace WelleNex.KingNotes.GUI
{
    public partial class frmSetDefaultTemplate : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private DataController DatController;
        private string KingNotesDatabasePath;
        /// <summary>
        /// Copied into lblInfo once by the constructor and not changed anywhere else in the form.
        /// </summary>
        private string InfoText = "";

        private string OKMessage = "Die Änderungen wurden erfolgreich übernommen.";
        private string FileIsEmptyMessage = "Für das ausgewählte Element wurde kein Dateiname in der Datenbank gefunden.";
        private string FileNotExistMessage = "Die ausgewählte Datei wurde nicht gefunden (Sie wurde gelöscht oder verschoben).";

        /// <summary>
        /// Stored template file names are appended to this path directly, e.g. a database path of
        /// D:\KN with a.dotx gives D:\KN\Vorlagen\a.dotx.
        /// </summary>
        private string KingNotesTemplatePath = "";

        public frmSetDefaultTemplate(string kingNotesDatabasePath)
        {
            InitializeComponent();
            SetPalette();

            KingNotesDatabasePath = kingNotesDatabasePath;
            KingNotesTemplatePath = KingNotesDatabasePath + "\\Vorlagen\\";
            DatController = new DataController();
            // Must follow the path assignment, because InitManagers passes KingNotesDatabasePath
            // to the controller before creating the repositories.
            InitManagers();
            lblInfo.Text = InfoText;
        }

        #region Init

        private void SetPalette()
        {
            // Only the palette's global manager is kept, replacing the form's kryptonManager
            // field; the frmPalette instance itself is not stored.
            frmPalette Palette = new frmPalette();
            kryptonManager = Palette.GlobalManager;
        }

        #endregion

        private void frmSetDefaultTemplate_Load(object sender, EventArgs e)
        {
            // Layout is applied before the settings are read; FormClosed later saves the layout
            // values with false.
            AppLayoutManager.InitForm(this);
            AppLayoutManager.SetForm();

            GetSettings();
        }

        private void frmSetDefaultTemplate_FormClosed(object sender, FormClosedEventArgs e)
        {
            AppLayoutManager.SaveLayoutValues(false);
        }

        private void chkDefaultTemplate_Click(object sender, EventArgs e)
        {
            ClearStatusMessage(lblAlertTemplate);
        }

        private void chkAlwaysDefaultTemplate_Click(object sender, EventArgs e)
        {
            ClearStatusMessage(lblAlertTemplate);
        }

        private void cboTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearStatusMessage(lblAlertTemplate);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveTemplateSettings()) Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmSetDefaultTemplate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 27 is Escape; KeyPreview, set in the designer, lets the form see it even while
            // a child control has focus.
            if (e.KeyChar == (char)27) Close();
        }

        private void InitManagers()
        {
            DatController.KingNotesDatabasePath = KingNotesDatabasePath;
            DatController.SetSettingRepository();
            DatController.SetTemplateRepository();
        }

        private void GetSettings()
        {
            string Query;
            string DBValue;
            string PreGetSettingsQuery = "SELECT [Val] FROM Settings WHERE [Section] = '{0}' AND [Key] = '{1}'";

            lblAlertTemplate.Text = "";

            // Standardvorlage laden bei neuem Dokument
            Query = string.Format(PreGetSettingsQuery, "Templates", "AlwaysLoadDefaultTemplate");
            DBValue = (string)DatController.SettingMan.GetSingleData(Query, 1);
            // A null or empty result leaves the checkbox unchecked as designed; otherwise only "1"
            // checks it and any other stored value unchecks it.
            if (!string.IsNullOrEmpty(DBValue)) chkAlwaysDefaultTemplate.Checked = (DBValue == "1");

            // Standardvorlage bestimmen
            Query = string.Format(PreGetSettingsQuery, "Templates", "DefaultTemplate");
            DBValue = (string)DatController.SettingMan.GetSingleData(Query, 1);
            // DBValue is null or empty when no default is stored, and FillTemplateList treats both
            // cases alike.
            FillTemplateList(DBValue);
        }

        private void FillTemplateList(string DefaultTemplate)
        {
            DataTable TemplateData = DatController.TemplateMan.GetTemplateList(TemplateType.Template, "[Name]", "");
            int DefTemplateIndex = -1;
            if (TemplateData != null)
            {
                // Index der Standardvorlage in der Liste bestimmen
                if (!string.IsNullOrEmpty(DefaultTemplate))
                {
                    for (int i = 0; i < TemplateData.Rows.Count; i++)
                    {
                        // There is no break, so if several rows hold the stored name in column 4,
                        // the last of them is selected.
                        if (TemplateData.Rows[i].ItemArray[4].ToString() == DefaultTemplate) DefTemplateIndex = i;
                    }
                }

                // Templateliste füllen
                cboTemplates.DataSource = TemplateData;
                cboTemplates.DisplayMember = "Name";
                cboTemplates.ValueMember = "FileName";

                // Ausgewählten Eintrag markieren
                if (DefTemplateIndex != -1)
                {
                    cboTemplates.SelectedIndex = DefTemplateIndex;
                    // Once the index is set, SelectedValue is the FileName column of that row,
                    // checked under the template folder.
                    if (!File.Exists(KingNotesTemplatePath + cboTemplates.SelectedValue.ToString()))
                    {
                        errorProvider1.SetError(cboTemplates, FileNotExistMessage);
                    }
                }
                else
                {
                    // A stored name that matches no listed template gets the same not-found
                    // message as a missing file.
                    if (!string.IsNullOrEmpty(DefaultTemplate)) errorProvider1.SetError(cboTemplates, FileNotExistMessage);
                }
            }

            // Reflects whether any default is stored, even one that was not found in the list.
            chkDefaultTemplate.Checked = !string.IsNullOrEmpty(DefaultTemplate);
        }

        private bool SaveTemplateSettings()
        {
            string NewValue = "0";
            if (chkAlwaysDefaultTemplate.Checked) NewValue = "1";
            // The flag is written first, so if the template check below fails, the new flag stays
            // saved while the form stays open.
            if (!UpdateValue("Templates", "AlwaysLoadDefaultTemplate", NewValue)) return false;

            // With the default checkbox unchecked, an empty string is stored, which clears the
            // setting.
            string NewTemplateValue = "";
            if(chkDefaultTemplate.Checked)
            {
                // Convert.ToString turns a null SelectedValue, as with an empty list, into "",
                // which then hits FileIsEmptyMessage.
                NewTemplateValue = Convert.ToString(cboTemplates.SelectedValue);
                if(string.IsNullOrEmpty(NewTemplateValue))
                {
                    errorProvider1.SetError(cboTemplates, FileIsEmptyMessage);
                    return false;
                }
                else
                {
                    if(!File.Exists(KingNotesTemplatePath + NewTemplateValue))
                    {
                        errorProvider1.SetError(cboTemplates, FileNotExistMessage);
                        return false;
                    }
                }
            }
            if (!UpdateValue("Templates", "DefaultTemplate", NewTemplateValue)) return false;

            lblAlertTemplate.Text = OKMessage;
            return true;
        }

        private bool UpdateValue(string Section, string Key, string NewValue)
        {
            string UpdateQuery = "UPDATE Settings set [Val] = '{0}' WHERE [Section] = '{1}' AND [Key] = '{2}'";
            string InsertQuery = "INSERT INTO Settings ([Section], [Key], [Val]) VALUES ('{0}', '{1}', '{2}')";
            string Query = string.Format(UpdateQuery, CleanValueForQuery(NewValue), Section, Key);
            // Zero affected rows means no row exists for this section and key, so the value is
            // inserted instead.
            int CountAffected = DatController.SettingMan.ExecuteQueryDirect(Query);
            if(CountAffected == 0)
            {
                Query = string.Format(InsertQuery, Section, Key, CleanValueForQuery(NewValue));
                CountAffected = DatController.SettingMan.ExecuteQueryDirect(Query);
            }
            // Success requires exactly one row; an update that hits two rows with the same section
            // and key returns false.
            if (CountAffected == 1) return true;
            return false;
        }

        // Korrigiert SQL-Werte zum Escape von Hochkommatas
        private string CleanValueForQuery(string ValueToClean)
        {
            if (string.IsNullOrEmpty(ValueToClean)) return "";
            // Single quotes are doubled for the SQL literal, e.g. a'b becomes a''b; null or empty
            // input gives "".
            string Val = ValueToClean.Replace("'", "''");
            return Val;
        }

        private void ClearStatusMessage(ComponentFactory.Krypton.Toolkit.KryptonLabel Label)
        {
            Label.Text = "";
            // Clears error marks on every control on the form, not only on the combo box.
            errorProvider1.Clear();
        }
    }
}
