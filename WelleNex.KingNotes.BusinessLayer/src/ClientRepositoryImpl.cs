using System;
using System.Data;
using System.Collections.Generic;
using System.Text.RegularExpressions;

#region REFERENCES
//	-System.Data
// KBDAL
//	-OleDbDataAccess.cs
#endregion

namespace WelleNex.KingNotes.BusinessLayer
{
	#region REPOSITORIES
	/// <summary>
	/// Datenbankverbindung zu einzelnen Mandanten und der eigenen Naming-Datenbank
	/// </summary>
	class ClientRepositoryGenericImpl : IClientRepository
	{
		#region MEMBERS
		private string _ConnectionString;
		string ModulName = "WelleNex.KingNotes.BusinessLayer.ClientRepositoryGenericImpl";
		DataAccessLayer.OleDbDataAccess LowDA = new WelleNex.DataAccessLayer.OleDbDataAccess();
		#endregion

		#region PROPERTIES
		/// <summary>
		/// Writing - OnlyProperty
		/// </summary>
		public string ConnectionString
		{
			set { _ConnectionString = value; }
		}
		#endregion

		#region CONSTRUCTORS
		/// <summary>
		/// Setting the ConnectionString
		/// </summary>
		/// <param name="connectionString">ConnectionString</param>
		public ClientRepositoryGenericImpl(string connectionString)
		{
			_ConnectionString = connectionString;
		}
		#endregion

		#region METHODS
		/// <summary>
		/// Objektgrabbing Methode
		/// </summary>
		/// <param name="id">ClientID</param>
		/// <returns>Client - Objekt</returns>
		public Client GetById(string id)
		{
			return GetClientByID(id);
		}

		/// <summary>
		/// Datatable mit allen auszuwertenden Daten
		/// </summary>
		/// <param name="SortField">Eventuelle Sortierung</param>
		/// <returns>Datatable</returns>
		public DataTable AllData(string SortField)
		{
			return GetAllData(SortField);
		}

		/// <summary>
		/// Update eines Clients
		/// </summary>
		/// <param name="aClient">Client</param>
		/// <returns>Anzahl der bearbeiteten Datensätze</returns>
		public int Update(Client aClient)
		{
			return UpdateClient(aClient);
		}

		/// <summary>
		/// Schreiben eines Clients
		/// </summary>
		/// <param name="aClient">Client</param>
		/// <returns>Anzahl der neuen Datensätze</returns>
		public int Add(Client aClient)
		{
			return AddClient(aClient);
		}

		/// <summary>
		/// Löscht einen Datensatz
		/// </summary>
		/// <param name="id">ClientID</param>
		/// <returns>Anzahl der gelöschten Datensätze</returns>
		public int Remove(string id)
		{
			return DeleteClient(id);
		}
		#endregion

		#region PRIVATEMETHODS
		/// <summary>
		/// Gibt den Datensatz eines Mandanten in die Datenbank über eine ID
		/// </summary>
		/// <param name="ClientID">ID</param>
		/// <returns>Client</returns>
		private Client GetClientByID(string ClientID)
		{
			#region INPUT VALIDATION
			// The ID must also parse as an integer. Convert.ToInt32 below throws, and that error
			// is logged.
			if (string.IsNullOrEmpty(ClientID))
				throw new ArgumentException();
			#endregion

			Client result = new Client();
			try
			{
				#region DB ACCESS
				// Kundendatenbankverbindung holen
				LowDA.ConnString = _ConnectionString;
				string sError = LowDA.OpenConnection();
				if (sError.Length != 0)
				{
					throw new Exception(sError);
				}

				// Mandantentabelle öffnen - alle Mandanten
				string strSQL = "SELECT ID, ClientName, DataPath, Description, IsDefault, Enabled FROM Clients WHERE ID = " + Convert.ToInt32(ClientID);
				LowDA.TableName = "Clients";
				DataTable ClientTable = LowDA.GetDataTable(strSQL);

				if (ClientTable.Rows.Count != 0)
				{
					sError = LowDA.ErrorString;
					if (sError.Length != 0)
					{
						throw new Exception(sError);
					}
					result = new Client(
					ClientTable.Rows[0].ItemArray[0].ToString(),
					ClientTable.Rows[0].ItemArray[1].ToString(),
					ClientTable.Rows[0].ItemArray[2].ToString(),
					ClientTable.Rows[0].ItemArray[3].ToString(),
					Convert.ToBoolean(ClientTable.Rows[0].ItemArray[4]),
					Convert.ToBoolean(ClientTable.Rows[0].ItemArray[5]));

				}
				else
					throw new Exception("EntityNotFoundException");
				#endregion
			}
			catch (Exception ex)
			{
				// In Error - Log schreiben
				PublicCode.WriteErrorLog(ex.Message, ModulName, "GetClientByID");
			}
			finally
			{
				LowDA.CloseConnection();
			}

			return result;
		}

		/// <summary>
		/// Alle Clients
		/// </summary>
		/// <param name="SortField">Zu sortierendes Feld</param>
		/// <returns>Datatable</returns>
		private DataTable GetAllData(string SortField)
		{
			DataTable result = new DataTable();
			try
			{
				#region DB ACCESS
				// Kundendatenbankverbindung holen
				LowDA.ConnString = _ConnectionString;
				string sError = LowDA.OpenConnection();
				if (sError.Length != 0)
				{
					throw new Exception(sError);
				}

				// Mandantentabelle öffnen - alle Mandanten
				string strSQL = "SELECT ID, ClientName, DataPath, Description, IsDefault FROM Clients WHERE Enabled = True";
				// A null SortField passes this check and fails validation inside the try, so it is
				// logged and yields an empty table.
				if (SortField != "")
				{
					// ORDER BY cannot be parameterised, so only word characters, spaces, commas,
					// dots and brackets are allowed.
					if (!IsValidSortField(SortField))
						throw new ArgumentException("SortField");
					strSQL += " ORDER BY " + SortField;
				}

				LowDA.TableName = "Clients";
				result = LowDA.GetDataTable(strSQL);
				#endregion
			}
			catch (Exception ex)
			{
				// In Error - Log schreiben
				PublicCode.WriteErrorLog(ex.Message, ModulName, "GetAllData");
			}
			finally
			{
				LowDA.CloseConnection();
			}

			return result;
		}

		/// <summary>
		/// Schreiben, Updaten, Löschen nach stringstring
		/// </summary>
		/// <param name="QueryString">Datenbankquerystring</param>
		/// <returns>Anzahl der bearbeiteten Zeilen</returns>
		public int ExecuteQuery(string QueryString)
		{
			int IntResult = 0;

			try
			{
				#region DATA Write
				// Kundendatenbankverbindung holen
				LowDA.ConnString = _ConnectionString;
				string sError = LowDA.OpenConnection();
				if (sError.Length != 0)
				{
					throw new Exception(sError);
				}

				// Query ausführen
				IntResult = LowDA.UpdateData(QueryString);

				// The error text is checked after the update. A failed query logs its error and
				// may still return the count from UpdateData.
				string ErrorString = LowDA.ErrorString;
				if (ErrorString.Length != 0)
				{
					throw new Exception(ErrorString);
				}
				#endregion
			}
			catch (Exception ex)
			{
				// In Error - Log schreiben
				PublicCode.WriteErrorLog(ex.Message, ModulName, "ExecuteQuery");
			}

			finally
			{
				LowDA.CloseConnection();
			}

			return IntResult;
		}

		/// <summary>
		/// Ausgleichsfrage von FIBUBelegen auf die externen DB - Belege
		/// </summary>
		/// <param name="clientDocList"></param>
		/// <returns></returns>
		public int WriteLookTable(List<ClientDoc> clientDocList)
		{
			return ClientDocsLookTable(clientDocList);
		}

		/// <summary>
		/// String und Int-Grabbing Methode
		/// </summary>
		/// <param name="QueryString">Querystring</param>
		/// <param name="QueryType">Typ: String or int</param>
		/// <returns>Object - Value</returns>
		public object GetSingleResult(string QueryString, int QueryType)
		{
			if (QueryType == 2)
				return GetIntValue(QueryString);

			return null;
		}

		/// <summary>
		/// Anlage von eigenen Mandanten (gibt es keinen mehr - Code-Overkill wird gezogen)
		/// </summary>
		/// <param name="client">Übergabe Mandant</param>
		/// <returns>Anzahl der bearbeiteten Datensätze</returns>
		private int AddClient(Client client)
		{
			int IntResult = 0;
			try
			{
				#region DB ACCESS
				// Connen
				LowDA.ConnString = _ConnectionString;
				{
					string sError = LowDA.OpenConnection();
					if (sError.Length != 0)
					{
						throw new Exception(sError);
					}
				}

				// Insert into the Clients Table
				const string strSQL = "INSERT INTO Clients (ClientName, DataPath, Description, IsDefault, Enabled) VALUES ('{0}', '{1}', '{2}', {3}, {4})";
				// The bools are formatted as True/False, which Jet reads as boolean literals; the
				// text fields go through CleanString.
				string strSend =
					string.Format(strSQL,
					CleanString(client.ClientName),
					CleanString(client.DataPath),
					CleanString(client.Description),
					client.IsDefault,
					client.Enabled);

				IntResult = LowDA.UpdateData(strSend);
				#endregion
			}
			catch (Exception ex)
			{
				PublicCode.WriteErrorLog(ex.Message, ModulName, "AddClient");
			}
			finally
			{
				LowDA.CloseConnection();
			}

			return IntResult;
		}

		/// <summary>
		/// Ändern eines vorhandenen Mandanten
		/// </summary>
		/// <param name="client">Übergabemandant</param>
		/// <returns>Anzahl der bearbeiteten Datensätze</returns>
		private int UpdateClient(Client client)
		{
			int IntResult = 0;
			try
			{
				#region DB ACCESS
				// Connen
				LowDA.ConnString = _ConnectionString;
				{
					string sError = LowDA.OpenConnection();
					if (sError.Length != 0)
					{
						throw new Exception(sError);
					}
				}

				// Update the Clients Table
				const string strSQL = "UPDATE Clients SET ClientName = '{0}', DataPath = '{1}', Description = '{2}', IsDefault = {3} , Enabled = {4} WHERE ID = {5}";
				string strSend =
					string.Format(strSQL,
					CleanString(client.ClientName),
					CleanString(client.DataPath),
					CleanString(client.Description),
					client.IsDefault,
					client.Enabled,
					client.ID);

				IntResult = LowDA.UpdateData(strSend);
				#endregion
			}
			catch (Exception ex)
			{
				PublicCode.WriteErrorLog(ex.Message, ModulName, "UpdateClient");
			}
			finally
			{
				LowDA.CloseConnection();
			}
			return IntResult;
		}

		/// <summary>
		/// Löscht einen Mandanten
		/// </summary>
		/// <param name="ClientID">ID</param>
		/// <returns>Anzahl der bearbeiteten Datensätze</returns>
		int DeleteClient(string ClientID)
		{
			int IntResult = 0;
			try
			{
				#region DB ACCESS
				// Connen
				LowDA.ConnString = _ConnectionString;
				{
					string sError = LowDA.OpenConnection();
					if (sError.Length != 0)
					{
						throw new Exception(sError);
					}
				}

				// Update the Clients Table
				string strSQL = string.Format("UPDATE Clients SET IsDefault = False, Enabled = False WHERE ID = {0}", Convert.ToInt32(ClientID));

				IntResult = LowDA.UpdateData(strSQL);
				#endregion
			}
			catch (Exception ex)
			{
				PublicCode.WriteErrorLog(ex.Message, ModulName, "DeleteClient");
			}
			finally
			{
				LowDA.CloseConnection();
			}
			return IntResult;
		}

		/// <summary>
		/// Schreibt die Beziehungen der Mandanten-Datenbank zum Belegwert
		/// </summary>
		/// <param name="clientDocList">Doppellist mit jeweiliger lokaler, externer ID</param>
		/// <returns>Datensätze</returns>
		int ClientDocsLookTable(List<ClientDoc> clientDocList)
		{
			int intResult = 0;

			const string strSQL = "INSERT INTO ClientDocs (DocType, DocID, ClientID) VALUES ({0}, {1}, {2})";

			try
			{
				#region DB ACCESS
				// Connen
				LowDA.ConnString = _ConnectionString;
				{
					string sError = LowDA.OpenConnection();
					if (sError.Length != 0)
					{
						throw new Exception(sError);
					}
				}

				// Insert into the ClientDocs Table
				for (int i = 0; i < clientDocList.Count; i++)
				{
					string SQLWrite = string.Format(strSQL, clientDocList[i].DocType, clientDocList[i].DocID, clientDocList[i].ClientID);
					intResult += LowDA.UpdateData(SQLWrite);
				}
				#endregion
			}
			catch (Exception ex)
			{
				// The error is logged under the name "DeleteClient", so log entries from here look
				// like delete failures.
				PublicCode.WriteErrorLog(ex.Message, ModulName, "DeleteClient");
			}
			finally
			{
				LowDA.CloseConnection();
			}
			return intResult;
		}

		/// <summary>
		/// Gibt einen Integerwert zurück - die eigene Datenbank muss gesetzt sein
		/// </summary>
		/// <param name="SQLString">SQLString</param>
		/// <returns>Ergebnisinteger</returns>
		public int GetIntValue(string SQLString)
		{
			int ResultValue = 0;
			try
			{
				#region DB ACCESS
				// Connen
				LowDA.ConnString = _ConnectionString;
				{
					string sError = LowDA.OpenConnection();
					if (sError.Length != 0)
					{
						throw new Exception(sError);
					}
				}

				// A null or DBNull result becomes 0, so 0 cannot be told apart from "no row" or an
				// error.
				ResultValue = Convert.ToInt32(LowDA.GetSingleResult(SQLString));
				#endregion
			}
			catch (Exception ex)
			{
				PublicCode.WriteErrorLog(ex.Message, ModulName, "GetIntValue");
			}
			finally
			{
				LowDA.CloseConnection();
			}

			return ResultValue;
		}
		#endregion

		#region HELPER METHODS
		/// <summary>
		/// Ersetzt ' wegen SQLzugriffs durch ''
		/// </summary>
		/// <param name="Text">Hauptstück</param>
		/// <returns>String</returns>
		private string CleanString(string Text)
		{
			return string.IsNullOrEmpty(Text) ? "" : Text.Replace("'", "''");
		}

		/// <summary>
		/// Prüft, ob die Sortierung nur Feldnamen, Leerzeichen, Kommas, Punkte und Klammern enthält
		/// </summary>
		/// <param name="SortField">Sortierung</param>
		/// <returns>Gültig oder nicht</returns>
		private bool IsValidSortField(string SortField)
		{
			// Rejects quotes, semicolons and dashes, so SQL cannot be appended through ORDER BY.
			// Bracketed names such as "[ClientName], ID" still pass.
			return !string.IsNullOrEmpty(SortField) && Regex.IsMatch(SortField, @"^[\w\s,\.\[\]]+$");
		}
		#endregion
	}
	#endregion
}
