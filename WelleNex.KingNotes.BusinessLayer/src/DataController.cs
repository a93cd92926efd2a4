/*
 * Creates the data repositories and their managers for two Access databases: the customer database
 * in the folder WelleNexDatabasePath and the KingNotes database in the folder
 * KingNotesDatabasePath. Each Set…Repository method joins folder and file name with a backslash,
 * fills the {0} slot of the provider string, builds a generic repository on that connection string
 * and wraps it in a new manager, replacing any earlier one. The folder paths must be set before
 * these calls, since the strings are composed only then. The provider and the customer file name
 * both follow IsKBNew, which reads the installation path from PublicCode.
 */
using System;
using System.Linq;
using Microsoft.Win32;

namespace WelleNex.KingNotes.BusinessLayer
{
    public class DataController
    {                
        private ICustomerRepository CustomerRepository;
        private ITemplateRepository TemplateRepository;
        private IDocumentRepository DocumentRepository;
        private ISignatureRepository SignatureRepository;
        private ISettingRepository SettingRepository;
        private IClientRepository ClientRepository;
        private CustomerManager _customerMan;
        private TemplateManager _templateMan;
        private DocumentManager _documentMan;
        private SignatureManager _signatureMan;
        private SettingManager _settingMan;
        private ClientManager _clientMan;
        /// <summary>
        /// Static, so a value set through any DataController instance is seen by all of them.
        /// </summary>
        private static string _WelleNexDatabasePath;
        private string _KingNotesDatabasePath;
        private string DataAccessComponent = "";
        /// <summary>
        /// Format template whose {0} takes the full database file path; the ACE 12.0 provider is
        /// used when IsKBNew is true and Jet 4.0 otherwise, for the customer and the KingNotes
        /// connections alike.
        /// </summary>
        private string ConnectionString
        {
            get
            {
                if (IsKBNew) return "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};";
                else return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Persist Security Info=False";
            }
        }

        #region Managers
        /// <summary>
        /// Each manager stays null until its Set…Repository method has run; the setters let a
        /// manager be replaced from outside.
        /// </summary>
        public CustomerManager CustomerMan
        {
            get
            {
                return _customerMan;
            }
            set
            {
                _customerMan = value;
            }
        }
        public TemplateManager TemplateMan
        {
            get
            {
                return _templateMan;
            }
            set
            {
                _templateMan = value;
            }
        }
        public DocumentManager DocumentMan
        {
            get
            {
                return _documentMan;
            }
            set
            {
                _documentMan = value;
            }
        }
        public SignatureManager SignatureMan
        {
            get
            {
                return _signatureMan;
            }
            set
            {
                _signatureMan = value;
            }
        }
        public SettingManager SettingMan
        {
            get
            {
                return _settingMan;
            }
            set
            {
                _settingMan = value;
            }
        }
        public ClientManager ClientMan
        {
            get
            {
                return _clientMan;
            }
            set
            {
                _clientMan = value;
            }
        }
        #endregion

        #region Getter, Setter 
        
        public string WelleNexDatabasePath
        {
            get
            { 
                // Null and empty both read back as String.Empty, so the getter never returns null.
                if(String.IsNullOrEmpty(_WelleNexDatabasePath))
                    return String.Empty;
                return _WelleNexDatabasePath; 
            }
            set
            { 
                _WelleNexDatabasePath = value; 
            }
        }

        /// <summary>
        /// True when the path from PublicCode.GetWelleNexPath contains "WelleNex 2014", "WelleNex
        /// 2015" or "WelleNex 2016"; the path is fetched again for each test.
        /// </summary>
        public bool IsKBNew
        {
            get
            {
                return (PublicCode.GetWelleNexPath().Contains("WelleNex 2014")) 
                    || (PublicCode.GetWelleNexPath().Contains("WelleNex 2015")) 
                    || (PublicCode.GetWelleNexPath().Contains("WelleNex 2016"));
            }
        }
#region new

        /// <summary>
        /// Keeps the file name in step with the provider choice: main.accdb with ACE, main.mdb with
        /// Jet.
        /// </summary>
        public string WelleNexDatabaseFileName
        {
            get
            {
                return IsKBNew ? PublicConst.WELLENEX_DATABASE_new : PublicConst.WELLENEX_DATABASE_OLD;
            }
        }

#endregion
        public string KingNotesDatabasePath
        {
            get { return _KingNotesDatabasePath; }
            set { _KingNotesDatabasePath = value; }
        }

        #endregion       

        public DataController()
        {
            // ChooseDataAccessToImplement returns "Generic", so every Set…Repository method takes
            // its else branch.
            DataAccessComponent = ChooseDataAccessToImplement();            
        }

        public void SetCustomerRepository()
        {
            if (DataAccessComponent == "IBatis")
            {
            }

            else
            {
                // For example, C:\WelleNex plus main.accdb gives C:\WelleNex\main.accdb.
                string path = WelleNexDatabasePath + "\\" + WelleNexDatabaseFileName;
                string conString = string.Format(ConnectionString, path);
                CustomerRepository = new CustomerRepositoryGenericImpl(conString);
            }
            // A new manager is made on each call, so references to an earlier CustomerMan keep the
            // old repository.
            _customerMan = new CustomerManager(CustomerRepository);
        }
       
        public void SetTemplateRepository()
        {
            if(DataAccessComponent == "IBatis")
            {                
            }
            else
            {
                // For example, a KingNotesDatabasePath of D:\Daten gives D:\Daten\briefdaten.mdb;
                // a null path gives just \briefdaten.mdb.
                string path = KingNotesDatabasePath + "\\" + PublicConst.KINGNOTES_DATABASE;
                string conString = string.Format(ConnectionString, path);
                TemplateRepository = new TemplateRepositoryGenericImpl(conString);
            }
            _templateMan = new TemplateManager(TemplateRepository);            
        }
       
        public void SetDocumentRepository()
        {
            if (DataAccessComponent == "IBatis")
            {
            }
            else
            {
                // The template, document, signature, setting and client repositories all open the
                // same briefdaten.mdb, each through its own repository instance.
                string path = KingNotesDatabasePath + "\\" + PublicConst.KINGNOTES_DATABASE;
                string conString = string.Format(ConnectionString, path);
                DocumentRepository = new DocumentRepositoryGenericImpl(conString);
            }
            _documentMan = new DocumentManager(DocumentRepository);
        }

        public void SetSignatureRepository()
        {
            if (DataAccessComponent == "IBatis")
            {
            }
            else
            {
                string path = KingNotesDatabasePath + "\\" + PublicConst.KINGNOTES_DATABASE;
                string conString = string.Format(ConnectionString, path);
                SignatureRepository = new SignatureRepositoryGenericImpl(conString);
            }
            _signatureMan = new SignatureManager(SignatureRepository);
        }

        public void SetSettingRepository()
        {
            if (DataAccessComponent == "IBatis")
            {
            }
            else
            {
                string path = KingNotesDatabasePath + "\\" + PublicConst.KINGNOTES_DATABASE;
                string conString = string.Format(ConnectionString, path);
                SettingRepository = new SettingRepositoryGenericImpl(conString);
            }
            _settingMan = new SettingManager(SettingRepository);
        }
       
        public void SetClientRepository()
        {
            if (DataAccessComponent == "IBatis")
            {
            }
            else
            {
                string path = KingNotesDatabasePath + "\\" + PublicConst.KINGNOTES_DATABASE;
                string conString = string.Format(ConnectionString, path);
                ClientRepository = new ClientRepositoryGenericImpl(conString);
            }
            _clientMan = new ClientManager(ClientRepository);
        }
       
  
        /// <summary>
        /// Fixed at "Generic"; the constructor stores the result once per instance.
        /// </summary>
        private string ChooseDataAccessToImplement()
        {
            return "Generic";
        }   
    }
}
