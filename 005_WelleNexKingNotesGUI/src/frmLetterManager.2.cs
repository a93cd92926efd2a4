using System.Data.SqlClient;
using System.Windows.Forms;
using WelleNex.KingNotes.ProcKingNotes;
using WelleNex.KingNotes.Entity;
using System.Data.OleDb;

namespace WelleNex.KingNotes.GUI
{
    public partial class frmLetterManager : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Equals the namespace-qualified class name; keep in sync if renamed.
        /// </summary>
        private static string ModulName = "WelleNex.KingNotes.GUI.frmLetterManager";
    }
}
