/*
 * Implements ISignatureRepository over the Signatures table (ID, Category, Title, Content) using
 * one OleDbDataAccess instance kept for the object's lifetime. The public interface members only
 * forward to private methods; the database methods set the connection string, open, run a
 * statement built by string formatting and close in finally. Text values pass through CleanString
 * and IDs through Convert.ToInt32 before they reach the SQL. Errors are logged and turned into
 * defaults, except that an empty ID in GetSignatureByID and any failure in
 * SaveSignatureAndGetLastID reach the caller.
 */
namespace WelleNex.KingNotes.BusinessLayer
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using WelleNex.DataAccessLayer;

    internal class SignatureRepositoryGenericImpl : ISignatureRepository
    {
        private string _ConnectionString;
        private string ModulName = "WelleNex.KingNotes.BusinessLayer.SignatureRepositoryGenericImpl";
        private OleDbDataAccess LowDA = new OleDbDataAccess();

        public SignatureRepositoryGenericImpl(string connectionString)
        {
            this._ConnectionString = connectionString;
        }

        public Signature GetById(string id)
        {
            return this.GetSignatureByID(id);
        }

        public List<Signature> ListAll(string SortField)
        {
            return this.GetAllList(SortField);
        }

        public DataTable AllData(string SortField)
        {
            return this.GetAllData(SortField);
        }

        public int SaveAndGetLastID(Signature aSignature)
        {
            return this.SaveSignatureAndGetLastID(aSignature);
        }

        public int Update(Signature aSignature)
        {
            return this.UpdateSignature(aSignature);
        }

        public int ExecuteQuery(string QueryString)
        {
            return this.ExecuteQueryDirect(QueryString);
        }

        public int Remove(string id)
        {
            return this.DeleteSignature(id);
        }

        /// <summary>
        /// Unlike the settings repository there is no code 0: 1 gives a string and 2 an int, which
        /// here falls back to 0 rather than -1; other codes return null.
        /// </summary>
        public object GetSingleResult(string QueryString, int QueryType)
        {
            if (QueryType == 1)
            {
                return this.GetStringValue(QueryString);
            }
            if (QueryType == 2)
            {
                return this.GetIntValue(QueryString);
            }
            return null;
        }

        public string ConnectionString
        {
            set
            {
                this._ConnectionString = value;
            }
        }

        private Signature GetSignatureByID(string SignatureID)
        {
            Signature currentSign;
            // Thrown before the try block, so this ArgumentException is not logged and reaches the
            // caller.
            if (string.IsNullOrEmpty(SignatureID)) throw new ArgumentException();
            currentSign = default(Signature);
            try
            {
                this.LowDA.ConnString = this._ConnectionString;
                string Result = this.LowDA.OpenConnection();
                if (Result.Length > 0) throw new Exception(Result);
                // Convert.ToInt32 puts only a number into the WHERE clause; a non-numeric ID
                // throws a FormatException, which is logged and leaves the default result.
                string SqlString = "SELECT ID, Category, Title, Content FROM Signatures WHERE ID = " + Convert.ToInt32(SignatureID);
                this.LowDA.TableName = "Signatures";
                DataTable dt = this.LowDA.GetDataTable(SqlString);
                // The data layer's error text is checked only when rows came back; an empty table
                // is turned into a not-found exception, caught and logged below.
                if (dt.Rows.Count > 0)
                {
                    Result = this.LowDA.ErrorString;
                    if (Result.Length > 0) throw new Exception(Result);
                    // Columns are taken by position in SELECT order (ID, Category, Title, Content)
                    // and passed as strings to the constructor.
                    currentSign = new Signature(dt.Rows[0].ItemArray[0].ToString(), dt.Rows[0].ItemArray[1].ToString(),
                                                dt.Rows[0].ItemArray[2].ToString(), dt.Rows[0].ItemArray[3].ToString());
                }
                else throw new Exception("EntityNotFoundException");
            }
            catch (Exception err)
            {
                PublicCode.WriteErrorLog(err.Message, this.ModulName, "GetSignatureByID");
            }
            finally
            {
                this.LowDA.CloseConnection();
            }
            // default(Signature) comes back when the ID is unknown or any step failed, since those
            // exceptions are caught above.
            return currentSign;
        }

        private List<Signature> GetAllList(string SortField)
        {
            List<Signature> aList = new List<Signature>();
            // On a database failure GetAllData returns an empty table, so the list is then empty
            // rather than null.
            DataTable dtSignatures = this.GetAllData(SortField);
            int iCount = dtSignatures.Rows.Count;
            if (iCount > 0)
            {
                for (int iRow = 0; iRow < iCount; iRow++)
                {
                    Signature currentSign = new Signature(dtSignatures.Rows[iRow].ItemArray[0].ToString(),
                                                          dtSignatures.Rows[iRow].ItemArray[1].ToString(),
                                                          dtSignatures.Rows[iRow].ItemArray[2].ToString(),
                                                          dtSignatures.Rows[iRow].ItemArray[3].ToString());
                    aList.Add(currentSign);
                }
            }
            return aList;
        }

        private DataTable GetAllData(string SortField)
        {
            DataTable dtSignatures = new DataTable();
            try
            {
                this.LowDA.ConnString = this._ConnectionString;
                string Result = this.LowDA.OpenConnection();
                if (Result.Length > 0) throw new Exception(Result);
                string SqlString = "SELECT ID, Category, Title, Content FROM Signatures";
                // SortField is appended as given, e.g. 'Title' gives '... ORDER BY Title'; an
                // empty string skips sorting, while null passes the test and leaves a bare ORDER
                // BY that fails and yields an empty table.
                if (SortField != "") SqlString = SqlString + " ORDER BY " + SortField;
                this.LowDA.TableName = "Signatures";
                dtSignatures = this.LowDA.GetDataTable(SqlString);
            }
            catch (Exception err)
            {
                PublicCode.WriteErrorLog(err.Message, this.ModulName, "GetAllData");
            }
            finally
            {
                this.LowDA.CloseConnection();
            }
            return dtSignatures;
        }

        private int SaveSignatureAndGetLastID(Signature Sign)
        {
            try
            {
                this.LowDA.ConnString = this._ConnectionString;
                string Result = this.LowDA.OpenConnection();
                if (Result.Length > 0) throw new Exception(Result);
                // The Name property fills the Title column; each value is quoted after CleanString
                // doubled its apostrophes.
                string strSQL = "INSERT INTO Signatures (Category, Title, Content) VALUES ('{0}', '{1}', '{2}')";
                string strQuery = string.Format(strSQL, this.CleanString(Sign.Category), this.CleanString(Sign.Name), this.CleanString(Sign.Content));
                int iResult = this.LowDA.InsertData(strQuery);
                // A result of 0 from InsertData counts as failure; any non-zero value is returned
                // unchanged.
                if (iResult == 0) throw new GenericBusException("Fehler beim speichern der Signatur");
                return iResult;
            }
            catch (Exception err)
            {
                PublicCode.WriteErrorLog(err.Message, this.ModulName, "SaveSignatureAndGetLastID");
                // Logged, then rethrown as a plain Exception carrying only the message, so the
                // original type, including GenericBusException, and its stack trace do not reach
                // the caller.
                throw new Exception(err.Message);
            }
            finally { this.LowDA.CloseConnection(); }
        }

        private int UpdateSignature(Signature Sign)
        {
            int iResult = 0;
            try
            {
                this.LowDA.ConnString = this._ConnectionString;
                string Result = this.LowDA.OpenConnection();
                if (Result.Length > 0) throw new Exception(Result);
                string strSQL = "UPDATE Signatures SET Title = '{0}', Category = '{1}', Content = '{2}' WHERE ID = {3}";
                // Name goes to Title here too; a non-numeric Sign.ID throws FormatException, which
                // is logged and leaves 0 rows reported.
                string strQuery = string.Format(strSQL, this.CleanString(Sign.Name), this.CleanString(Sign.Category), this.CleanString(Sign.Content), Convert.ToInt32(Sign.ID));
                iResult = this.LowDA.UpdateData(strQuery);
            }
            catch (Exception err)
            {
                PublicCode.WriteErrorLog(err.Message, this.ModulName, "UpdateSignature");
            }
            finally { this.LowDA.CloseConnection(); }
            return iResult;
        }

        private int ExecuteQueryDirect(string QueryString)
        {
            int iResult = 0;
            try
            {
                this.LowDA.ConnString = this._ConnectionString;
                string Result = this.LowDA.OpenConnection();
                if (Result.Length > 0) throw new Exception(Result);
                // The count from UpdateData is kept even if ErrorString is then non-empty; the
                // error is logged and that count is still returned.
                iResult = this.LowDA.UpdateData(QueryString);
                Result = this.LowDA.ErrorString;
                if (Result.Length > 0) throw new Exception(Result);
            }
            catch (Exception err)
            {
                PublicCode.WriteErrorLog(err.Message, this.ModulName, "ExecuteQueryDirect");
            }
            finally { this.LowDA.CloseConnection(); }
            return iResult;
        }

        private int DeleteSignature(string SignatureID)
        {
            int iResult = 0;
            try
            {
                this.LowDA.ConnString = this._ConnectionString;
                string Result = this.LowDA.OpenConnection();
                if (Result.Length > 0) throw new Exception(Result);
                // Returns the affected row count: 0 both when no row has that ID and when the
                // delete failed.
                string strQuery = string.Format("DELETE FROM Signatures WHERE ID = {0}", Convert.ToInt32(SignatureID));
                iResult = this.LowDA.UpdateData(strQuery);
            }
            catch (Exception err)
            {
                PublicCode.WriteErrorLog(err.Message, this.ModulName, "DeleteSignature");
            }
            finally { this.LowDA.CloseConnection(); }
            return iResult;
        }

        public string GetStringValue(string SQLString)
        {
            string strValue = "";
            try
            {
                this.LowDA.ConnString = this._ConnectionString;
                string Result = this.LowDA.OpenConnection();
                if (Result.Length > 0) throw new Exception(Result);
                strValue = Convert.ToString(this.LowDA.GetSingleResult(SQLString));
            }
            catch (Exception err)
            {
                PublicCode.WriteErrorLog(err.Message, this.ModulName, "GetStringValue");
            }
            finally { this.LowDA.CloseConnection(); }
            return strValue;
        }

        public int GetIntValue(string SQLString)
        {
            // Starts at 0, so a failed query cannot be told apart from a stored 0 or a null
            // result.
            int iValue = 0;
            try
            {
                this.LowDA.ConnString = this._ConnectionString;
                string Result = this.LowDA.OpenConnection();
                if (Result.Length > 0) throw new Exception(Result);
                iValue = Convert.ToInt32(this.LowDA.GetSingleResult(SQLString));
            }
            catch (Exception err)
            {
                PublicCode.WriteErrorLog(err.Message, this.ModulName, "GetIntValue");
            }
            finally { this.LowDA.CloseConnection(); }
            return iValue;
        }

        private string CleanString(string Text)
        {
            // Null or empty text becomes ''; otherwise each ' is doubled so the value stays inside
            // its SQL literal, e.g. it's becomes it''s.
            if (string.IsNullOrEmpty(Text) == true) return "";
            return Text.Replace("'", "''");
        }
    }
}
