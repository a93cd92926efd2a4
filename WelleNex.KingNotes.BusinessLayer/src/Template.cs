using System;
using System.IO;


namespace WelleNex.KingNotes.BusinessLayer
{
    /// <summary>
    /// Being a struct, copies are independent, so setting a property on a copy leaves the original
    /// unchanged; default(Template) holds null in every string field because the setters never run.
    /// </summary>
    public struct Template
    {
        string _ID;
        string _Name;
        string _Category;
        string _Description;
        string _ContentText;
        string _ContentRTF;
        string _FileName;
        int _DocType;
        public string ID
        {
            get { return _ID; }
            set { _ID = this.DefaultIfEmpty(value); }
        }
        public string Name
        {
            get { return _Name; }
            set 
            { 
                _Name = DefaultIfEmpty(value); 
            }
        }
        public string Category
        {
            get { return _Category; }
            set { _Category = this.DefaultIfEmpty(value); }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = this.DefaultIfEmpty(value); }
        }
        public string FileName
        {
            get { return _FileName; }
            set { _FileName = this.DefaultIfEmpty(value); }
        }
        public string ContentText
        {
            get { return _ContentText; }
            set { _ContentText = this.DefaultIfEmpty(value); }
        }
        public string ContentRTF
        {
            get { return _ContentRTF; }
            set { _ContentRTF = this.DefaultIfEmpty(value); }
        }

        public int DocType
        {
            get { return _DocType; }
            // The int goes through its string form and back, so the stored value always equals the
            // one assigned, e.g. 7 becomes "7" and then 7 again.
            set { _DocType = this.DefaultIfNull(value.ToString()); }
        }

        public System.IO.FileInfo GetFileInfo()
        {
            // FileName must hold a non-empty path first; FileInfo throws for a null or empty path,
            // which is what the one-parameter constructor stores.
            return new FileInfo(_FileName);       
        }

        /// <summary>
        /// Constructor which accepts all eight data members as parameters
        /// </summary>
        public Template(string id, string name, string category, string description, string contentText, string contentRTF, string fileName, int docType)
        {
            // Fields are assigned directly, bypassing the setters, so null arguments are kept as
            // null rather than turned into empty strings.
            _ID = id;
            _Name = name;
            _Category = category;
            _Description = description;
            _ContentText = contentText;
            _ContentRTF = contentRTF;
            _FileName = fileName;
            _DocType = docType;
        }

        /// <summary>
        /// One parameter constructor; all other members are set to empty defaults
        /// </summary>
        /// <param name="id">string id</param>
        public Template(string id)
        {
            _ID = id;
            _Name = "";
            _Category = "";
            _Description = "";
            _ContentText = "";
            _ContentRTF = "";
            _FileName = "";
            _DocType = 0;
        }

        /// <summary>
        /// returns the string value passed in or an empty string if that value
        /// is passed in as null or an empty string.
        /// </summary>
        /// <param name="stringValue">the value to verify as being null or an empty string</param>
        /// <returns>Either the string value passed in or an empty string.</returns>
        private string DefaultIfEmpty(string stringValue)
        {
            return string.IsNullOrEmpty(stringValue) ? "" : stringValue;
        }

        private int DefaultIfNull(string stringValue)
        {
            // Text that is not a valid whole number makes Convert.ToInt32 throw a FormatException
            // instead of returning 0.
            return string.IsNullOrEmpty(stringValue) ? 0 : Convert.ToInt32(stringValue);
        }
    }
}
