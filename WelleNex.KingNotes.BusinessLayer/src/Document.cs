using System;

namespace WelleNex.KingNotes.BusinessLayer
{
    /// <summary>
    /// One letter, a row of the Letters table. Being a struct like Template, default(Document) holds
    /// null strings and DateTime.MinValue dates; the repository stores such dates as the time of saving.
    /// </summary>
    public struct Document
    {
        string _ID;
        string _CustomerID;
        string _CustomerShortData;
        string _Subject;
        string _Category;
        string _Description;
        string _FileName;
        string _Status;
        DateTime _DateAdd;
        DateTime _LastUpdate;

        public string ID
        {
            get { return _ID; }
            set { _ID = DefaultIfEmpty(value); }
        }
        /// <summary>
        /// ID of the invoicing program's customer; "" or "0" means no customer.
        /// </summary>
        public string CustomerID
        {
            get { return _CustomerID; }
            set { _CustomerID = DefaultIfEmpty(value); }
        }
        public string CustomerShortData
        {
            get { return _CustomerShortData; }
            set { _CustomerShortData = DefaultIfEmpty(value); }
        }
        public string Subject
        {
            get { return _Subject; }
            set { _Subject = DefaultIfEmpty(value); }
        }
        public string Category
        {
            get { return _Category; }
            set { _Category = DefaultIfEmpty(value); }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = DefaultIfEmpty(value); }
        }
        /// <summary>
        /// The table holds the short name (Brief17.rtf) relative to Daten\Briefe.
        /// </summary>
        public string FileName
        {
            get { return _FileName; }
            set { _FileName = DefaultIfEmpty(value); }
        }
        public string Status
        {
            get { return _Status; }
            set { _Status = DefaultIfEmpty(value); }
        }
        public DateTime DateAdd
        {
            get { return _DateAdd; }
            set { _DateAdd = value; }
        }
        public DateTime LastUpdate
        {
            get { return _LastUpdate; }
            set { _LastUpdate = value; }
        }

        /// <summary>
        /// Constructor in the column order of the repository's SELECT.
        /// </summary>
        public Document(string id, string customerID, string customerShortData, string subject, string category,
                        string description, string fileName, string status, DateTime dateAdd, DateTime lastUpdate)
        {
            _ID = id;
            _CustomerID = customerID;
            _CustomerShortData = customerShortData;
            _Subject = subject;
            _Category = category;
            _Description = description;
            _FileName = fileName;
            _Status = status;
            _DateAdd = dateAdd;
            _LastUpdate = lastUpdate;
        }

        /// <summary>
        /// returns the string value passed in or an empty string if that value
        /// is passed in as null or an empty string.
        /// </summary>
        private string DefaultIfEmpty(string stringValue)
        {
            return string.IsNullOrEmpty(stringValue) ? "" : stringValue;
        }
    }
}
