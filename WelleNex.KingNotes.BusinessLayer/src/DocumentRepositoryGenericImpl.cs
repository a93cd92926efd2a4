extern alias dal;
using WelleNex.DataAccessLayer;
using System;
using System.Collections.Generic;
using System.Data;
// The OleDb types of the data layer's assembly, which System.Data's own would otherwise make ambiguous.
using OleDbConnection = dal::System.Data.OleDb.OleDbConnection;
using OleDbCommand = dal::System.Data.OleDb.OleDbCommand;

namespace WelleNex.KingNotes.BusinessLayer
{
    /// <summary>
    /// Reads and writes rows of the Letters table in the add-on's own Access database. With a client
    /// set, only the letters that ClientDocs assigns to it (DocType 1) are listed, and new letters are
    /// assigned to it. Values go into the SQL as ? parameters, on a connection of its own, because
    /// OleDbDataAccess takes no parameters.
    /// </summary>
    internal class DocumentRepositoryGenericImpl : IDocumentRepository
    {
        private string _ConnectionString;
        private string ModulName = "WelleNex.KingNotes.BusinessLayer.DocumentRepositoryGenericImpl";
        OleDbDataAccess LowDA = new OleDbDataAccess();
        /// <summary>
        /// 0 until SetClient: no clients are set up, and every letter belongs to the one firm.
        /// </summary>
        private int _ClientID = 0;
        private const int DOCTYPE_LETTER = 1;
        // Column order is the one of the constructor of Document; frmSetClient reads the ID from column 0.
        private const string SELECT_LETTERS = "SELECT ID, CustomerID, CustomerShortData, Subject, Category, Description, FileName, Status, DateAdd, LastUpdate FROM Letters";

        public DocumentRepositoryGenericImpl(string connectionString)
        {
            _ConnectionString = connectionString;
        }

        public void SetClient(int clientID)
        {
            _ClientID = clientID;
        }

        public Document GetById(string id)
        {
            return GetDocumentByID(id);
        }

        public List<Document> ListAll(string SortField, string Filter)
        {
            List<Document> DocumentList = new List<Document>();
            foreach (DataRow Row in AllData(SortField, Filter).Rows)
                DocumentList.Add(RowToDocument(Row));
            return DocumentList;
        }

        public DataTable AllData(string SortField, string Filter)
        {
            return GetDocumentList(SortField, Filter);
        }

        public int SaveAndGetLastID(Document aDocument)
        {
            return SaveDocumentAndGetLastID(aDocument);
        }

        public int Update(Document aDocument)
        {
            return UpdateDocument(aDocument);
        }

        public void Update(string QueryString)
        {
            ExecuteQueryDirect(QueryString);
        }

        public int Remove(string id)
        {
            return DeleteDocument(id);
        }

        /// <summary>
        /// Returns an empty Document when the ID has no match or any step fails. Only a null or empty
        /// ID throws to the caller.
        /// </summary>
        private Document GetDocumentByID(string DocumentID)
        {
            if (String.IsNullOrEmpty(DocumentID))
                throw new ArgumentException();

            Document aDocument = new Document();
            OleDbConnection Conn = new OleDbConnection(_ConnectionString);
            try
            {
                int DocumentKey;
                if (!int.TryParse(DocumentID, out DocumentKey))
                    throw new Exception("EntityNotFoundException");
                Conn.Open();
                DataTable Result = ParameterQuery.GetDataTable(Conn, "Letters", SELECT_LETTERS + " WHERE ID = ?", DocumentKey);
                if (Result.Rows.Count == 0)
                    throw new Exception("EntityNotFoundException");
                aDocument = RowToDocument(Result.Rows[0]);
            }
            catch (Exception e)
            {
                PublicCode.WriteErrorLog(e.Message, ModulName, "GetDocumentByID");
            }
            finally
            {
                Conn.Close();
            }
            return aDocument;
        }

        /// <summary>
        /// The filter text is matched anywhere in subject, category, description and recipient. Returns
        /// an empty table when the query fails; the error is only logged.
        /// </summary>
        private DataTable GetDocumentList(string SortField, string Filter)
        {
            DataTable Result = new DataTable();
            OleDbConnection Conn = new OleDbConnection(_ConnectionString);
            try
            {
                string SelectQuery = SELECT_LETTERS;
                List<object> Values = new List<object>();
                string Where = " WHERE ";
                if (_ClientID != 0)
                {
                    SelectQuery += Where + "ID IN (SELECT DocID FROM ClientDocs WHERE DocType = ? AND ClientID = ?)";
                    Values.Add(DOCTYPE_LETTER);
                    Values.Add(_ClientID);
                    Where = " AND ";
                }
                if (!String.IsNullOrEmpty(Filter))
                {
                    SelectQuery += Where + "(Subject LIKE ? OR Category LIKE ? OR Description LIKE ? OR CustomerShortData LIKE ?)";
                    for (int i = 0; i < 4; i++)
                        Values.Add("%" + Filter + "%");
                }
                // SortField is appended without escaping and must be a column name, as in the template
                // repository.
                if (!String.IsNullOrEmpty(SortField))
                    SelectQuery += " ORDER BY " + SortField;

                Conn.Open();
                Result = ParameterQuery.GetDataTable(Conn, "Letters", SelectQuery, Values.ToArray());
            }
            catch (Exception e)
            {
                PublicCode.WriteErrorLog(e.Message, ModulName, "GetDocumentList");
            }
            finally
            {
                Conn.Close();
            }
            return Result;
        }

        /// <summary>
        /// Returns the new ID, or 0 when no record was created (frmLetterManager then offers to save a
        /// plain copy). Unset dates are stored as now, an unset status as "0".
        /// </summary>
        private int SaveDocumentAndGetLastID(Document Doc)
        {
            int Result = 0;
            OleDbConnection Conn = new OleDbConnection(_ConnectionString);
            try
            {
                Conn.Open();
                string Insert = "INSERT INTO Letters (CustomerID, CustomerShortData, Subject, Category, Description, FileName, Status, DateAdd, LastUpdate) " +
                                    "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)";
                int Affected = ParameterQuery.NewCommand(Conn, Insert, CustomerKey(Doc.CustomerID), Doc.CustomerShortData ?? "", Doc.Subject ?? "",
                                            Doc.Category ?? "", Doc.Description ?? "", Doc.FileName ?? "",
                                            String.IsNullOrEmpty(Doc.Status) ? "0" : Doc.Status,
                                            DateOrNow(Doc.DateAdd), DateOrNow(Doc.LastUpdate)).ExecuteNonQuery();
                if (Affected != 1)
                    throw new GenericBusException("Fehler beim speichern des Briefes");
                Result = Convert.ToInt32(new OleDbCommand("select @@identity", Conn).ExecuteScalar());

                if (_ClientID != 0)
                    ParameterQuery.NewCommand(Conn, "INSERT INTO ClientDocs (DocType, DocID, ClientID) VALUES (?, ?, ?)", DOCTYPE_LETTER, Result, _ClientID).ExecuteNonQuery();
            }
            catch (Exception e)
            {
                PublicCode.WriteErrorLog(e.Message, ModulName, "SaveDocument");
                Result = 0;
            }
            finally
            {
                Conn.Close();
            }
            return Result;
        }

        /// <summary>
        /// FileName is written as given: the short name under Briefe, as frmLetterManager stores it.
        /// Returns 0 on any failure.
        /// </summary>
        private int UpdateDocument(Document Doc)
        {
            int Result = 0;
            OleDbConnection Conn = new OleDbConnection(_ConnectionString);
            try
            {
                int DocumentKey;
                if (!int.TryParse(Doc.ID, out DocumentKey))
                    throw new Exception("EntityNotFoundException");
                Conn.Open();
                string UpdateStatement = "UPDATE Letters SET CustomerID = ?, CustomerShortData = ?, Subject = ?, Category = ?, Description = ?, FileName = ?, Status = ?, LastUpdate = ? WHERE ID = ?";
                Result = ParameterQuery.NewCommand(Conn, UpdateStatement, CustomerKey(Doc.CustomerID), Doc.CustomerShortData ?? "", Doc.Subject ?? "",
                                        Doc.Category ?? "", Doc.Description ?? "", Doc.FileName ?? "", String.IsNullOrEmpty(Doc.Status) ? "0" : Doc.Status,
                                        DateOrNow(Doc.LastUpdate), DocumentKey).ExecuteNonQuery();
            }
            catch (Exception e)
            {
                PublicCode.WriteErrorLog(e.Message, ModulName, "UpdateDocument");
            }
            finally
            {
                Conn.Close();
            }
            return Result;
        }

        /// <summary>
        /// Runs caller-built SQL as it stands (frmLetterManager sets the file name this way).
        /// </summary>
        private int ExecuteQueryDirect(string QueryString)
        {
            int Result = 0;
            try
            {
                LowDA.ConnString = _ConnectionString;
                string Error = LowDA.OpenConnection();
                if (Error.Length > 0)
                    throw new Exception(Error);

                Result = LowDA.UpdateData(QueryString);
            }
            catch (Exception e)
            {
                PublicCode.WriteErrorLog(e.Message, ModulName, "UpdateDocumentDirect");
            }
            finally
            {
                LowDA.CloseConnection();
            }
            return Result;
        }

        /// <summary>
        /// Deletes the letter and, with a client set, its ClientDocs row. Returns the deleted letters, 0
        /// on failure.
        /// </summary>
        private int DeleteDocument(string DocumentID)
        {
            int Result = 0;
            OleDbConnection Conn = new OleDbConnection(_ConnectionString);
            try
            {
                int DocumentKey;
                if (!int.TryParse(DocumentID, out DocumentKey))
                    throw new Exception("EntityNotFoundException");
                Conn.Open();
                Result = ParameterQuery.NewCommand(Conn, "DELETE FROM Letters WHERE ID = ?", DocumentKey).ExecuteNonQuery();
                if (_ClientID != 0)
                    ParameterQuery.NewCommand(Conn, "DELETE FROM ClientDocs WHERE DocType = ? AND DocID = ?", DOCTYPE_LETTER, DocumentKey).ExecuteNonQuery();
            }
            catch (Exception e)
            {
                PublicCode.WriteErrorLog(e.Message, ModulName, "DeleteDocument");
            }
            finally
            {
                Conn.Close();
            }
            return Result;
        }

        #region Helpers
        private Document RowToDocument(DataRow Row)
        {
            return new Document(Row["ID"].ToString(), Row["CustomerID"].ToString(), Row["CustomerShortData"].ToString(),
                                Row["Subject"].ToString(), Row["Category"].ToString(), Row["Description"].ToString(),
                                Row["FileName"].ToString(), Row["Status"].ToString(), ToDate(Row["DateAdd"]), ToDate(Row["LastUpdate"]));
        }

        /// <summary>
        /// "" or any non-number is stored as 0, no customer.
        /// </summary>
        private int CustomerKey(string CustomerID)
        {
            int Key;
            return int.TryParse(CustomerID, out Key) ? Key : 0;
        }

        /// <summary>
        /// Whole seconds only: Jet rejects date parameters with fractions of a second.
        /// </summary>
        private DateTime DateOrNow(DateTime Value)
        {
            if (Value == DateTime.MinValue)
                Value = DateTime.Now;
            return Value.AddTicks(-(Value.Ticks % TimeSpan.TicksPerSecond));
        }

        private DateTime ToDate(object Value)
        {
            DateTime Result;
            if (Value is DateTime) return (DateTime)Value;
            DateTime.TryParse(Convert.ToString(Value), out Result);
            return Result;
        }
        #endregion
    }
}
