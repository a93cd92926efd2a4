using System;
using System.Collections.Generic;

namespace WelleNex.KingNotes.BusinessLayer
{
    /// <summary>
    /// One customer (or distributor) of the invoicing program. Being a struct, the forms change it
    /// through their backing fields; default(Customer) holds null in every string field.
    /// </summary>
    public struct Customer
    {
        string _ID;
        string _Nummer;
        string _Firma;
        string _Titel;
        string _Kontaktperson;
        string _Straße;
        string _PLZ;
        string _Ort;
        string _Land;
        string _Telefon;
        string _Telefax;
        string _TelefonPrivat;
        string _TelefonHandy;
        string _Email;
        string _Homepage;
        string _Kommentar;
        string _Anrede;
        string _UID;
        string _Gruppe;
        string _SteuerNr;
        string _LieferAdresse;
        string _Nachname;
        string _Vorname;
        string _PayConditions;
        string _KundenDaten;

        public string ID { get { return _ID; } set { _ID = DefaultIfEmpty(value); } }
        public string Nummer { get { return _Nummer; } set { _Nummer = DefaultIfEmpty(value); } }
        public string Firma { get { return _Firma; } set { _Firma = DefaultIfEmpty(value); } }
        public string Titel { get { return _Titel; } set { _Titel = DefaultIfEmpty(value); } }
        public string Kontaktperson { get { return _Kontaktperson; } set { _Kontaktperson = DefaultIfEmpty(value); } }
        public string Straße { get { return _Straße; } set { _Straße = DefaultIfEmpty(value); } }
        public string PLZ { get { return _PLZ; } set { _PLZ = DefaultIfEmpty(value); } }
        public string Ort { get { return _Ort; } set { _Ort = DefaultIfEmpty(value); } }
        public string Land { get { return _Land; } set { _Land = DefaultIfEmpty(value); } }
        public string Telefon { get { return _Telefon; } set { _Telefon = DefaultIfEmpty(value); } }
        public string Telefax { get { return _Telefax; } set { _Telefax = DefaultIfEmpty(value); } }
        public string TelefonPrivat { get { return _TelefonPrivat; } set { _TelefonPrivat = DefaultIfEmpty(value); } }
        public string TelefonHandy { get { return _TelefonHandy; } set { _TelefonHandy = DefaultIfEmpty(value); } }
        public string Email { get { return _Email; } set { _Email = DefaultIfEmpty(value); } }
        public string Homepage { get { return _Homepage; } set { _Homepage = DefaultIfEmpty(value); } }
        public string Kommentar { get { return _Kommentar; } set { _Kommentar = DefaultIfEmpty(value); } }
        public string Anrede { get { return _Anrede; } set { _Anrede = DefaultIfEmpty(value); } }
        public string UID { get { return _UID; } set { _UID = DefaultIfEmpty(value); } }
        public string Gruppe { get { return _Gruppe; } set { _Gruppe = DefaultIfEmpty(value); } }
        public string SteuerNr { get { return _SteuerNr; } set { _SteuerNr = DefaultIfEmpty(value); } }
        public string LieferAdresse { get { return _LieferAdresse; } set { _LieferAdresse = DefaultIfEmpty(value); } }
        public string Nachname { get { return _Nachname; } set { _Nachname = DefaultIfEmpty(value); } }
        public string Vorname { get { return _Vorname; } set { _Vorname = DefaultIfEmpty(value); } }
        /// <summary>
        /// The address block built by BuildCustomerDataBlock, or the recipient text stored with a letter.
        /// </summary>
        public string KundenDaten { get { return _KundenDaten; } set { _KundenDaten = DefaultIfEmpty(value); } }

        /// <summary>
        /// Constructor in the column order of the repository's SELECT: the ID, then Nummer … PayConditions.
        /// </summary>
        public Customer(string id, string nummer, string firma, string titel, string kontaktperson, string straße, string plz,
                        string ort, string land, string telefon, string telefax, string telefonPrivat, string telefonHandy,
                        string email, string homepage, string kommentar, string anrede, string uid, string gruppe,
                        string steuerNr, string lieferAdresse, string nachname, string vorname, string payConditions)
        {
            _ID = id;
            _Nummer = nummer;
            _Firma = firma;
            _Titel = titel;
            _Kontaktperson = kontaktperson;
            _Straße = straße;
            _PLZ = plz;
            _Ort = ort;
            _Land = land;
            _Telefon = telefon;
            _Telefax = telefax;
            _TelefonPrivat = telefonPrivat;
            _TelefonHandy = telefonHandy;
            _Email = email;
            _Homepage = homepage;
            _Kommentar = kommentar;
            _Anrede = anrede;
            _UID = uid;
            _Gruppe = gruppe;
            _SteuerNr = steuerNr;
            _LieferAdresse = lieferAdresse;
            _Nachname = nachname;
            _Vorname = vorname;
            _PayConditions = payConditions;
            _KundenDaten = "";
        }

        /// <summary>
        /// Builds the default address block into KundenDaten: the company (or, without one, salutation,
        /// title and name), then street, "PLZ Ort" and country, one per line as CustomerManager does.
        /// </summary>
        public void BuildCustomerDataBlock()
        {
            string firstLine = string.IsNullOrEmpty(_Firma) ? "[Anrede] [Titel] [Vorname] [Nachname]" : "[Firma]";
            BuildCustomerDataBlock(firstLine + "\n[Straße]\n[PLZ] [Ort]\n[Land]");
        }

        /// <summary>
        /// Replaces the placeholders of frmSetCustomerBlockVariable ([Firma], [PLZ], [Telefon Privat] …) in the
        /// template and stores the text in KundenDaten. A line whose placeholders are all empty is left out.
        /// </summary>
        public void BuildCustomerDataBlock(string template)
        {
            Dictionary<string, string> values = new Dictionary<string, string>
            {
                { "[Nummer]", _Nummer }, { "[Anrede]", _Anrede }, { "[Titel]", _Titel }, { "[Nachname]", _Nachname },
                { "[Vorname]", _Vorname }, { "[Firma]", _Firma }, { "[Kontaktperson]", _Kontaktperson },
                { "[Straße]", _Straße }, { "[PLZ]", _PLZ }, { "[Ort]", _Ort }, { "[Land]", _Land },
                { "[Telefon]", _Telefon }, { "[Fax]", _Telefax }, { "[Telefon Privat]", _TelefonPrivat },
                { "[Telefon Handy]", _TelefonHandy }, { "[Email]", _Email }, { "[Homepage]", _Homepage },
                { "[Gruppe]", _Gruppe }, { "[UID]", _UID }, { "[Steuernummer]", _SteuerNr }, { "[LieferAdresse]", _LieferAdresse }
            };
            string newLine = (template ?? "").Contains("\r\n") ? "\r\n" : "\n";
            List<string> lines = new List<string>();
            foreach (string templateLine in (template ?? "").Replace("\r\n", "\n").Split('\n'))
            {
                string line = templateLine;
                bool hasPlaceholder = false;
                foreach (KeyValuePair<string, string> pair in values)
                {
                    if (!line.Contains(pair.Key)) continue;
                    hasPlaceholder = true;
                    line = line.Replace(pair.Key, pair.Value ?? "");
                }
                // "[Titel] [Vorname]" without a title must not start with a blank.
                if (hasPlaceholder)
                {
                    while (line.Contains("  ")) line = line.Replace("  ", " ");
                    line = line.Trim();
                    if (line.Length == 0) continue;
                }
                lines.Add(line);
            }
            _KundenDaten = string.Join(newLine, lines.ToArray());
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
