/*
 * Holds one client record as a value type: an identifier, name, data path, description and two
 * flags. Its string properties pass every assignment through DefaultIfEmpty, so a null set through
 * a property reads back as an empty string, while the boolean flags are stored as given.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace WelleNex.KingNotes.BusinessLayer
{
    public struct Client
    {
        private string _ID;
        private string _ClientName;
        private string _DataPath;
        private string _Description;
        private bool _IsDefault;
        private bool _Enabled;

        public string ID
        {
            get { return _ID; }
            set { _ID = DefaultIfEmpty(value); }
        }
        public string DataPath
        {
            get { return _DataPath; }
            set { _DataPath = DefaultIfEmpty(value); }
        }
        public string ClientName
        {
            get { return _ClientName; }
            set { _ClientName = DefaultIfEmpty(value); }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = DefaultIfEmpty(value); }
        }
        public bool IsDefault
        {
            get { return _IsDefault; }
            set { _IsDefault = value; }
        }
        public bool Enabled
        {
            get { return _Enabled; }
            set { _Enabled = value; }
        }

        /// <summary>
        /// Assigns the fields directly without DefaultIfEmpty, so a null argument stays null until
        /// the matching property is set.
        /// </summary>
        public Client(string id, string clientName, string dataPath, string description, bool isDefault, bool enabled)
        {
            _ID = id;
            _ClientName = clientName;
            _DataPath = dataPath;
            _Description = description;
            _IsDefault = isDefault;
            _Enabled = enabled;
        }
        /// <summary>
        /// Turns null into an empty string and returns any other string unchanged, so null becomes
        /// "" and "abc" stays "abc".
        /// </summary>
        private string DefaultIfEmpty(string stringValue)
        {
            return (string.IsNullOrEmpty(stringValue)) ? "" : stringValue;
        }
    }

}
