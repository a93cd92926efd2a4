/*
 * Wraps one FormManager and one grid manager behind a single object, which a form uses to restore
 * and save its layout. The constructor can redirect the shared INI path before the form's values
 * are read. InitGrid must run before SetGrid or SaveLayoutValues(true), because both use the grid
 * manager it creates. The grid manager is held in a static field, so every instance works with the
 * grid from the most recent InitGrid call.
 */
using System;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;


namespace WelleNex.Layout
{
    public class LayoutManager
    {
        private FormManager FormMan = null;
        /// <summary>
        /// Static: shared by all instances and replaced by each InitGrid call.
        /// </summary>
        private static GridManager GridMan = null;
        //************************************************************************************
        //************************************************************************************
        public LayoutManager(Form applicationForm, string IniFile)
        {
            // The path is set before FormManager is created, because that constructor reads the
            // file at once. The path is static, so it applies to every manager created afterwards.
            if (string.IsNullOrEmpty(IniFile) == false)
                Generic.INI_FILE_PATH = IniFile;

            FormMan = new FormManager(applicationForm);
        }
        //************************************************************************************
        //************************************************************************************
        public void SetForm()
        {
            FormMan.SetForm();
        }
        //************************************************************************************
        //************************************************************************************
        public void SaveLayoutValues(Boolean WriteGridValues)
        {
            FormMan.WriteFormValuesToIniFile();

            // This call needs InitGrid to have run already.
            if (WriteGridValues == true)
                GridMan.WriteGridValuesToIniFile();
        }
        //************************************************************************************
        //************************************************************************************
        public void InitGrid(String applicationFormName, KryptonDataGridView applicationGrid,
            String sortColumnName, int sortDirection, Boolean enableContextMenu,
            String[] readOnlyField, String[] notVisibleField)
        {
            GridMan = new GridManager(applicationFormName, applicationGrid, sortColumnName, sortDirection, enableContextMenu, readOnlyField, notVisibleField);
        }
        //************************************************************************************
        //************************************************************************************
        public void SetGrid()
        {
            GridMan.SetGrid();
        }
        //************************************************************************************
        //************************************************************************************
        public string GetSQLOrderBy()
        {
            try
            {
                // Any exception, including a call made before InitGrid, yields an empty sort
                // clause.
                return GridMan.GetSQLOrderBy();
            }
            catch  { return "";  }
        }
        //************************************************************************************
        //************************************************************************************
    }
}
