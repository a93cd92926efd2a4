using System.Windows.Forms;
using WelleNex;
using WelleNex.Utilities;
using KingNotes.GUI.BILL;
using KingNotes.GUI.CONFIGS;
using KingNotes.GUI.PRINT;
using C1.Win.C1Input;

namespace WelleNex.KingNotes.GUI
{
    public partial class frmTemplateManager : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Matches namespace plus class name; update by hand if either is renamed.
        /// </summary>
        private static string ModulName = "WelleNex.KingNotes.GUI.frmTemplateManager";
    }
}
