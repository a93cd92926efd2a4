using System;
using System.Windows.Forms;
using C1.Win.C1Input;
using ComponentFactory.Krypton.Toolkit;
using WelleNex.KingNotes.Bus;
using WelleNex.KingNotes.Global;
using WelleNex.KingNotes.LayOut;
using WelleNex.KingNotes.Pre.Global;
using WelleNex.KingNotes.Properties;
using WelleNex.KingNotes.Report;

namespace WelleNex.KingNotes.GUI
{
    public partial class frmDistributors : KryptonForm
    {
        private static string ModulName = "WelleNex.KingNotes.GUI.frmDistributors";
        private static string WelleNexDatabasePath = "";
        #region Start Display

        /// <summary>
        /// Start options for the dialog. Being a struct, it is copied by value, and new InitData()
        /// leaves every flag false.
        /// </summary>
        public struct InitData
        {
            #region UAC

            /// <summary>
            /// Einfügen - Ort
            /// </summary>
            public bool City;

            /// <summary>
            /// Einfügen - Country
            /// </summary>
            public bool Country;

            /// <summary>
            /// Einfügen - Postleitzahl
            /// </summary>
            public bool Zip;

            /// <summary>
            /// Einfügen - Vertriebsgruppe
            /// </summary>
            public bool Group;

            #endregion

            #region UAC

            /// <summary>
            /// Produkte angeben
            /// </summary>
            public bool Products;

            #endregion

            #region Constructeur

            /// <summary>
            /// All five flags are positional bools (city, country, zip, group, products), so
            /// swapped arguments still compile. Every field must be assigned before the constructor
            /// returns.
            /// </summary>
            public InitData(Boolean city, Boolean country, Boolean zip, Boolean group, Boolean products)
            {
                City = city;
                Country = country;
                Zip = zip;
                Group = group;
                Products = products;
            }
          
            #endregion
        }

    }
        #endregion
}
