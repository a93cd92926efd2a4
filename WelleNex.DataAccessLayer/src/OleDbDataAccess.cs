using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace WelleNex.DataAccessLayer
{
    /// <summary>
    /// Generic DataAccess Layer to all databases should had the same interface.
    /// </summary>
    public class OleDbDataAccess
    {

        #region Variables and Properties

        public string ErrorString
        {
            get { return _ErrorString; }
            set { _ErrorString = value; }
        }

        public string ConnString
        {
            get { return _ConnString; }
            set { _ConnString = value; }
        }

        public string TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }

        OleDbConnection Conn = null;
        OleDbTransaction Trans = null;
        OleDbCommand CmdTrans = null;

        string _ConnString = "";
        string _TableName = "";
        string _ErrorString = "";

        #endregion

        #region public functions


        /// <summary>
        /// A select for a query that returns a single value. For example 
        /// a count for a restricted search or a single field query.
        /// </summary>
        /// <param name="Query">Sql Query</param>
        /// <returns>One value or null.</returns>
        public object GetSingleResult(string Query)
        {
            _ErrorString = "";
            try
            {
                OleDbCommand Cmd = new OleDbCommand(Query, Conn);
                return Cmd.ExecuteScalar();
            }
            catch (Exception E)
            {
                _ErrorString = E.Message;
                return null;
            }
        }

        /// <summary>
        /// For dataset based data access. Returns the dataset 
        /// using the connection and query.
        /// </summary>
        /// <param name="Query">Sql Query</param>
        /// <returns>Dataset with all query results or null</returns>
        public DataSet GetDataSet(string Query)
        {
            _ErrorString = "";
            DataSet DataSet = new DataSet();
            try
            {
                OleDbDataAdapter OleDataAdapter = new OleDbDataAdapter(Query, Conn);
                OleDataAdapter.Fill(DataSet, _TableName);
            }
            catch (Exception E)
            {
                _ErrorString = E.Message; 
                return null;
            }
            return DataSet;
        }

        /// <summary>
        /// Execute a query and returns a table
        /// </summary>
        /// <param name="Query">Sql Query.</param>
        /// <returns>Table with all query results or null</returns>
        public DataTable GetDataTable(string Query)
        {
            _ErrorString = "";
            try
            {
                DataSet DataSet = GetDataSet(Query);
                return DataSet.Tables[_TableName];
            }
            catch (Exception E)
            {
                _ErrorString = E.Message;
                return null;
            }
        }

        /// <summary>
        /// NonQuery Update, Insert, Delete statements. Preferred method. 
        /// Open and Close connection inside the method.
        /// </summary>
        /// <param name="Query">sql query.</param>
        /// <returns>Affected rows.</returns>
        public int AutoConnectExecuteNonQuery(string Query)
        {
            if (string.IsNullOrEmpty(Query))
                throw new ArgumentNullException("Query");

            _ErrorString = OpenConnection();
            if (_ErrorString != "")
                throw new GenericDalException(_ErrorString);

            using (OleDbCommand Command = Conn.CreateCommand())
            {
                Command.CommandText = Query;
                Command.CommandType = CommandType.Text;

                if (Conn.State == ConnectionState.Closed)
                    Conn.Open();
                try
                {
                    return Command.ExecuteNonQuery();
                }
                finally
                {
                    Conn.Close();
                }
            }
        }

        /// <summary>
        /// Single results for parameterless queries. Preferred method. 
        /// Open and Close connection inside the method.
        /// </summary>
        /// <param name="Query">Sql statment</param>
        /// <returns>Single result.</returns>
        public object AutoConnectExecuteScalar(string Query)
        {
            if (string.IsNullOrEmpty(Query))
                throw new ArgumentNullException("Query");

            OpenConnection();

            using (OleDbCommand Command = Conn.CreateCommand())
            {
                Command.CommandText = Query;
                Command.CommandType = CommandType.Text;

                try
                {
                    return Command.ExecuteScalar();
                }
                finally
                {
                    Conn.Close();
                }
            }
        }


        /// <summary>
        /// Use this function for insert the data,
        /// it returns the ID number of the new item
        /// </summary>
        public int InsertData(string Query)
        {
            try
            {
                OleDbCommand Cmd = new OleDbCommand(Query, Conn);
                int Affected = Cmd.ExecuteNonQuery();  
                if (Affected < 1)
                    throw new GenericDalException("Einfügen der Zeile gescheitert.", Query);
                Cmd.CommandText = "select @@identity";
                return (int)Cmd.ExecuteScalar();
            }
            catch (Exception E)
            {
                throw new GenericDalException(E.Message, Query);                
            }
        }

        /// <summary>
        /// This function must be used when using a transaction.
        /// Use this function for insert the data,
        /// it returns the ID number of the new item
        /// </summary>
        /// <param name="Query">Sql</param>
        /// <returns>ID number of the new item</returns>
        public int InsertTransactionDataAndGetIdentity(string Query)
        {
            try
            {
                CmdTrans.CommandText = Query;
                int Affected = CmdTrans.ExecuteNonQuery();
                if (Affected < 1)
                    throw new GenericDalException("Einfügen der Zeile gescheitert.", Query);
                CmdTrans.CommandText = "select @@identity";
                return (int)CmdTrans.ExecuteScalar();
            }
            catch (Exception E)
            {
                throw new GenericDalException(E.Message, Query);                
            }
        }


        /// <summary>
        /// Use this function for update the data,
        /// it returns the number of affected rows.
        /// </summary>
        public int UpdateData(string Query)
        {
            int Result = 0;
            try
            {
                OleDbCommand Cmd = new OleDbCommand(Query, Conn);
                Result = Cmd.ExecuteNonQuery();
            }
            catch (Exception E)
            {
                throw new GenericDalException(E.Message, Query);                
            }
            return Result;
        }

        /// <summary>
        /// Alter tables e.g set .. not null 
        /// </summary>
        /// <param name="Query">Sql</param>
        /// <returns>The error message or an empty string.</returns>
        public string UpdateTable(string Query)
        {
            try
            {
                OleDbCommand Cmd = new OleDbCommand(Query, Conn);
                Cmd.ExecuteNonQuery();
            }
            catch (Exception E)
            {
                return E.Message;
            }
            return "";
        }

        /// <summary>
        /// Open Connection.
        /// </summary>
        /// <returns>The error message to the opening error.</returns>
        public string OpenConnection()
        {
            Conn = new OleDbConnection(_ConnString);
            try
            {

                Conn.Open();
            }
            catch (Exception E)
            {
                return E.Message;
            }
            return "";
        }


        /// <summary>
        /// Close OleDB connection
        /// </summary>
        public void CloseConnection()
        {
            if (Conn != null)
            {
                if (Conn.State != ConnectionState.Closed)
                    Conn.Close();
                Conn.Dispose();
            }
        }

        /// <summary>
        /// Begin a oledb transaction if the connection isn't null
        /// </summary>
        public void BeginTrans()
        {
            if (Conn != null)
            {
                Trans = Conn.BeginTransaction();
                CmdTrans = Conn.CreateCommand();
                CmdTrans.Transaction = Trans;
            }
        }

        /// <summary>
        /// Commit a oledb transaction if the transaction isn't null
        /// </summary>
        public void CommitTrans()
        {
            if (Trans != null)
                Trans.Commit();
        }


        /// <summary>
        /// Rollback a oledb transaction if the transaction isn't null
        /// </summary>
        public void Rollback()
        {
            if (Trans != null)
                Trans.Rollback();
        }

        /// <summary>
        /// Transaction based insert query.
        /// DB transaction must be open before this function call.
        /// </summary>
        /// <param name="Query">Sql Query</param>
        /// <returns>Number of affected rows, 0 on error</returns>
        public int InsertTransactionData(string Query)
        {
            int Affected = 0;
            try
            {
                CmdTrans.CommandText = Query;
                Affected = CmdTrans.ExecuteNonQuery();
            }
            catch (Exception E)
            {
                ErrorString = E.Message;
            }
            return Affected;
        }
        #endregion
    }
    #region Specialized Exceptions

    public class GenericDalException : ApplicationException
    {
        public string QueryCode;

        public GenericDalException()
        {
        }

        public GenericDalException(string message)
            : base(message)
        {

        }

        public GenericDalException(string message, string queryCode)
            : base(message)
        {
            QueryCode = queryCode;
        }
        public GenericDalException(string message, Exception innerException, string queryCode)
            : base(message, innerException)
        {
            QueryCode = queryCode;
        }

        public override string ToString()
        {
            string result = "Betroffene Abfrage:\n" + QueryCode + "\n\n";
            result += base.ToString();

            return result;
        }
    }
    #endregion
}
