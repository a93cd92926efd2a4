using System;

namespace WelleNex.KingNotes.BusinessLayer
{
	#region OBJECT STRUCTURES
	/// <summary>
	/// Structure for Documents - ClientsDB - Assignment
	/// </summary>
	public struct ClientDoc
	{
		#region MEMBERS
		private int _ID;
		private int _DocType;
		private int _DocID;
		private int _ClientID;
		#endregion

		#region PROPERTIES
		public int ID
		{
			get { return _ID; }
			// An int always has a non-empty string form, so DefaultIfNull only round-trips the
			// value here and 0 is never substituted.
			set { _ID = DefaultIfNull(value.ToString()); }
		}

		public int DocType
		{
			get { return _DocType; }
			set { _DocType = DefaultIfNull(value.ToString()); }
		}

		public int DocID
		{
			get { return _DocID; }
			set { _DocID = DefaultIfNull(value.ToString()); }
		}

		public int ClientID
		{
			get { return _ClientID; }
			set { _ClientID = DefaultIfNull(value.ToString()); }
		}
		#endregion

		/// <summary>
		/// Constructor - standard
		/// </summary>
		/// <param name="id">Eigene Tabellen-ID</param>
		/// <param name="docType">Dokumenttyp: Cashbook, Income etc.</param>
		/// <param name="docID">Autonummer des Belegs</param>
		/// <param name="clientID">Kundendatenbank, hier 'unique'</param>
		public ClientDoc(int id, int docType, int docID, int clientID)
		{
			_ID = id;
			_DocType = docType;
			_DocID = docID;
			_ClientID = clientID;
		}

		#region PRIVATE METHODS
		/// <summary>
		/// Plausibilitätsroutine für int-Werte (sorgt dafür dass int=0, falls ein Darstellungsfehler eintritt
		/// </summary>
		/// <param name="stringValue">String - Werte</param>
		/// <returns>Integer</returns>
		int DefaultIfNull(string stringValue)
		{
			// A non-numeric string makes Convert.ToInt32 throw a FormatException; only null or
			// empty give 0.
			return (string.IsNullOrEmpty(stringValue) ? 0 : Convert.ToInt32(stringValue));
		}
		#endregion
	}
	#endregion

	/// <summary>
	/// Manager class for Client - Objects
	/// </summary>
	public class ClientManager
	{
		#region MEMBERS

		private IClientRepository ClientRepository;

		#endregion

		#region CONSTRUCTORS
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="_ClientRepository">Datenbankverbindung aller eingerichteten Mandanten</param>
		public ClientManager(IClientRepository _ClientRepository)
		{
			ClientRepository = _ClientRepository;
		}
		#endregion

		#region METHODS
		/// <summary>
		/// Gibt die Mandantenliste
		/// </summary>
		/// <param name="SortField">Sortierfield, wenn leer ohne SortiERUNG</param>
		/// <returns>Datatable</returns>
		public System.Data.DataTable GetClientList(string SortField)
		{
			return ClientRepository.AllData(SortField);
		}

		/// <summary>
		/// Gibt den Wert eines Mandanten
		/// </summary>
		/// <param name="ClientID">MandantenID</param>
		/// <returns>Client</returns>
		public Client GetClientByID(string ClientID)
		{
			return ClientRepository.GetById(ClientID);
		}

		/// <summary>
		/// Sendet einen SQLstring an die eigene Datenbank
		/// </summary>
		/// <param name="QueryString">STRING</param>
		/// <returns>Schreibanzahl</returns>
		public int ExecuteQueryDirect(string QueryString)
		{
			// QueryString is passed to the database unchanged, so callers must quote any values
			// themselves.
			return ClientRepository.ExecuteQuery(QueryString);
		}

		/// <summary>
		/// Synchronisiert die Datensätze des Mandanten mit der CentralDB
		/// </summary>
		/// <param name="aClient">Client</param>
		/// <returns>Wert</returns>
		public int UpdateClient(Client aClient)
		{
			return ClientRepository.Update(aClient);
		}

		/// <summary>
		/// Fügt weitere Mandanten in der eigenen Datenbank ein
		/// </summary>
		/// <param name="aClient">Client</param>
		/// <returns>Wert</returns>
		public int AddClient(Client aClient)
		{
			return ClientRepository.Add(aClient);
		}

		/// <summary>
		/// Löscht den Mandanten aus der Datenbank
		/// </summary>
		/// <param name="ClientID">ID</param>
		/// <returns>Zeilenanzahl gelöschter Datensätze</returns>
		public int DeleteClient(string ClientID)
		{
			return ClientRepository.Remove(ClientID);
		}

		/// <summary>
		/// Schreibt den unique-Zusamenhang zweier Dokumente (intern, extern
		/// </summary>
		/// <param name="clientDocList">Doclist</param>
		/// <returns>Zeilenzahl geschriebener Datensätze</returns>
		public int WriteClientDocs(System.Collections.Generic.List<ClientDoc> clientDocList)
		{
			return ClientRepository.WriteLookTable(clientDocList);
		}

		/// <summary>
		/// Liest die Daten aus der eigenen Datenbank
		/// </summary>
		/// <param name="QueryString">QueryString</param>
		/// <param name="QueryType">Typ: 1 - String, 2 - Int32 (JV Entries etc.)</param>
		/// <returns>String bzw Int</returns>
		public object GetSingleData(string QueryString, int QueryType)
		{
			// Only QueryType 2 returns a value; every other type returns null.
			return ClientRepository.GetSingleResult(QueryString, QueryType);
		}
		#endregion
	}
}
