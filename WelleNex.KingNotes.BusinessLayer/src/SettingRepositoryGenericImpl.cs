/*
 * Implements ISettingRepository on one OleDbDataAccess instance kept for the object's lifetime.
 * Each LowDA method sets its connection string, opens, runs one statement and closes in finally,
 * so no connection is held between calls. OpenConnection reports failure as a non-empty string,
 * which is turned into an exception; errors are written to the log and a default value is returned
 * instead of being thrown. GetSingleValue goes through ParameterQuery with ? placeholders instead
 * of LowDA.
 */
namespace WelleNex.KingNotes.BusinessLayer
{
    using System;
    using WelleNex.DataAccessLayer;

    internal class SettingRepositoryGenericImpl : ISettingRepository
    {
        private string _ConnectionString;
        private string ModulName = "WelleNex.KingNotes.BusinessLayer.SettingRepositoryGenericImpl";
        private OleDbDataAccess LowDA = new OleDbDataAccess();

        public SettingRepositoryGenericImpl(string connectionString)
        {
            this._ConnectionString = connectionString;
        }

        /// <summary>
        /// Codes: 1 gives a string ('' on failure), 2 an int (-1 on failure), 0 the raw object
        /// (null on failure); any other code gives null without touching the database.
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
            if (QueryType == 0)
            {
                return this.GetObjValue(QueryString);
            }
            return null;
        }

        public int ExecuteQuery(string QueryString)
        {
            return this.ExecuteQueryDirect(QueryString);
        }

        /// <summary>
        /// The ? placeholders take the values in order. Null when there is no row or the query fails;
        /// the error is only logged.
        /// </summary>
        public object GetSingleValue(string QueryString, params object[] Values)
        {
            try
            {
                return ParameterQuery.GetSingleResult(this._ConnectionString, QueryString, Values);
            }
            catch (Exception err)
            {
                PublicCode.WriteErrorLog(err.Message, this.ModulName, "GetSingleValue");
                return null;
            }
        }

        /// <summary>
        /// Write-only; the new connection string is used from the next call on, since each method
        /// copies it into LowDA before opening.
        /// </summary>
        public string ConnectionString
        {
            set
            {
                this._ConnectionString = value;
            }
        }

        public string GetStringValue(string SQLString)
        {
            string strValue = "";
            try
            {
                this.LowDA.ConnString = this._ConnectionString;
                string Result = this.LowDA.OpenConnection();
                if (Result.Length > 0)
                {
                    throw new Exception(Result);
                }
                // Convert.ToString turns a null or DBNull result into an empty string, so ''
                // covers no row, a null column and a failure alike.
                strValue = Convert.ToString(this.LowDA.GetSingleResult(SQLString));
            }
            catch (Exception err)
            {
                PublicCode.WriteErrorLog(err.Message, this.ModulName, "GetStringValue");
            }
            finally
            {
                this.LowDA.CloseConnection();
            }
            return strValue;
        }

        public int GetIntValue(string SQLString)
        {
            // -1 marks failure: a DBNull result makes Convert.ToInt32 throw, which is logged and
            // leaves -1, whereas a null result converts to 0.
            int iValue = -1;
            try
            {
                this.LowDA.ConnString = this._ConnectionString;
                string Result = this.LowDA.OpenConnection();
                if (Result.Length > 0)
                {
                    throw new Exception(Result);
                }
                iValue = Convert.ToInt32(this.LowDA.GetSingleResult(SQLString));
            }
            catch (Exception err)
            {
                PublicCode.WriteErrorLog(err.Message, this.ModulName, "GetIntValue");
            }
            finally
            {
                this.LowDA.CloseConnection();
            }
            return iValue;
        }

        public object GetObjValue(string SQLString)
        {
            try
            {
                this.LowDA.ConnString = this._ConnectionString;
                string Result = this.LowDA.OpenConnection();
                if (Result.Length > 0)
                {
                    throw new Exception(Result);
                }
                // Cleared first so that a message left by an earlier call is not mistaken for a
                // failure of this query; a non-empty value afterwards yields null.
                this.LowDA.ErrorString = "";
                object objResult = this.LowDA.GetSingleResult(SQLString);
                if (this.LowDA.ErrorString == "")
                {
                    return objResult;
                }
                return null;
            }
            catch (Exception err)
            {
                PublicCode.WriteErrorLog(err.Message, this.ModulName, "GetObjValue");
                return null;
            }
            finally
            {
                this.LowDA.CloseConnection();
            }
        }

        private int ExecuteQueryDirect(string QueryString)
        {
            int iResult = 0;
            try
            {
                this.LowDA.ConnString = this._ConnectionString;
                string Result = this.LowDA.OpenConnection();
                if (Result.Length > 0)
                {
                    throw new Exception(Result);
                }
                this.LowDA.ErrorString = "";
                iResult = this.LowDA.UpdateData(QueryString);
                // If ErrorString is set after UpdateData, the exception is raised after iResult
                // was assigned, so the logged failure still returns that count.
                Result = this.LowDA.ErrorString;
                if (Result.Length > 0)
                {
                    throw new Exception(Result);
                }
            }
            catch (Exception err)
            {
                PublicCode.WriteErrorLog(err.Message, this.ModulName, "ExecuteQueryDirect");
            }
            finally
            {
                this.LowDA.CloseConnection();
            }
            return iResult;
        }
    }
}
