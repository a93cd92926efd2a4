/*
 * Wraps one shared layout manager behind static methods, so forms can restore and save their
 * window and grid layout in settings.ini next to the executable. InitForm must run first because
 * it creates the manager that every other method calls. Until then, those calls fail and are only
 * logged. Each method catches any exception, writes it to the error log tagged with this module
 * and method name, and returns normally.
 */
using System;
using System.IO;
using ComponentFactory.Krypton.Toolkit;
using System.Windows.Forms;

namespace WelleNex.KingNotes.GUI
{
    #region class AppLayout

    internal static class AppLayoutManager
    {
        #region declaration

        /// <summary>
        /// Module tag passed to every error-log entry, so the log shows which class failed.
        /// </summary>
        private const string ModulName = "WelleNex.KingNotes.GUI.AppLayoutManager";

        /// <summary>
        /// Fixed once at class initialization from the application's startup folder, e.g. C:\App
        /// gives C:\App\settings.ini.
        /// </summary>
        private static string IniFile = Path.Combine(Application.StartupPath, "settings.ini");

        /// <summary>
        /// Replaced on every InitForm call, so the grid and save methods act on the form most
        /// recently initialized.
        /// </summary>
        private static WelleNex.Layout.LayoutManager LayMan;

        #endregion

        #region func

        internal static void InitGrid(string applicationFormName, KryptonDataGridView applicationGrid, string sortColumnName, int sortDirection, bool enableContextMenu, string[] readOnlyField, string[] notVisibleField)
        {
            try
            {
                LayMan.InitGrid(applicationFormName, applicationGrid, sortColumnName, sortDirection, enableContextMenu, readOnlyField, notVisibleField);
            }
            catch (Exception ex)
            {
                WelleNex.KingNotes.BusinessLayer.PublicCode.WriteErrorLog(ex.Message, ModulName, "InitGrid");
            }

        }

        internal static void SetGrid()
        {
            try
            {
                LayMan.SetGrid();
            }
            catch (Exception ex)
            {
                WelleNex.KingNotes.BusinessLayer.PublicCode.WriteErrorLog(ex.Message, ModulName, "SetGrid");
            }
        }

        internal static string GetSQLOrderBy()
        {
            try
            {
                string OrderBy = LayMan.GetSQLOrderBy();

                return OrderBy;
            }
            catch (Exception ex)
            {
                WelleNex.KingNotes.BusinessLayer.PublicCode.WriteErrorLog(ex.Message, ModulName, "GetSQLOrderBy");
                // On failure the caller gets an empty ordering string instead of an exception.
                return "";
            }
        }

        internal static void InitForm(Form applicationForm)
        {
            try
            {
                LayMan = new WelleNex.Layout.LayoutManager(applicationForm, IniFile);
            }
            catch (Exception ex)
            {
                WelleNex.KingNotes.BusinessLayer.PublicCode.WriteErrorLog(ex.Message, ModulName, "InitForm");
            }
        }

        internal static void SetForm()
        {
            try
            {
                LayMan.SetForm();
            }
            catch (Exception ex)
            {
                WelleNex.KingNotes.BusinessLayer.PublicCode.WriteErrorLog(ex.Message, ModulName, "SetForm");
            }
        }

        internal static void SaveLayoutValues(bool WriteGridValues)
        {
            try
            {
                LayMan.SaveLayoutValues(WriteGridValues);
            }
            catch (Exception ex)
            {
                WelleNex.KingNotes.BusinessLayer.PublicCode.WriteErrorLog(ex.Message, ModulName, "SaveLayoutValues");
            }
        }

        #endregion
    }

    #endregion
}
