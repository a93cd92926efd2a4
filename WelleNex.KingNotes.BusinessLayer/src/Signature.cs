namespace WelleNex.KingNotes.BusinessLayer
{
    /// <summary>
    /// One e-mail signature, a row of the Signatures table; Name is stored in the Title column.
    /// Declared here, so the name no longer binds to mscorlib's internal System.Signature.
    /// </summary>
    public struct Signature
    {
        string _ID;
        string _Category;
        string _Name;
        string _Content;

        public string ID
        {
            get { return _ID; }
            set { _ID = DefaultIfEmpty(value); }
        }
        public string Category
        {
            get { return _Category; }
            set { _Category = DefaultIfEmpty(value); }
        }
        public string Name
        {
            get { return _Name; }
            set { _Name = DefaultIfEmpty(value); }
        }
        public string Content
        {
            get { return _Content; }
            set { _Content = DefaultIfEmpty(value); }
        }

        public Signature(string id, string category, string name, string content)
        {
            _ID = id;
            _Category = category;
            _Name = name;
            _Content = content;
        }

        private string DefaultIfEmpty(string stringValue)
        {
            return string.IsNullOrEmpty(stringValue) ? "" : stringValue;
        }
    }
}
