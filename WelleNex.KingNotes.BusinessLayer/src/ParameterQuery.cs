extern alias dal;
using System;
using System.Data;
// The OleDb types of the data layer's assembly, which System.Data's own would otherwise make ambiguous.
using OleDbConnection = dal::System.Data.OleDb.OleDbConnection;
using OleDbCommand = dal::System.Data.OleDb.OleDbCommand;
using OleDbDataAdapter = dal::System.Data.OleDb.OleDbDataAdapter;

namespace WelleNex.KingNotes.BusinessLayer
{
    /// <summary>
    /// SQL whose ? placeholders take the values in order, because OleDbDataAccess takes no parameters:
    /// on the caller's connection, or on a connection of its own that the call opens and closes.
    /// Errors go to the caller.
    /// </summary>
    internal static class ParameterQuery
    {
        public static OleDbCommand NewCommand(OleDbConnection Conn, string Sql, params object[] Values)
        {
            OleDbCommand Cmd = new OleDbCommand(Sql, Conn);
            foreach (object Value in Values)
                Cmd.Parameters.AddWithValue("?", Value);
            return Cmd;
        }

        public static DataTable GetDataTable(OleDbConnection Conn, string TableName, string Sql, params object[] Values)
        {
            DataSet Result = new DataSet();
            new OleDbDataAdapter(NewCommand(Conn, Sql, Values)).Fill(Result, TableName);
            return Result.Tables[TableName];
        }

        public static DataTable GetDataTable(string ConnectionString, string TableName, string Sql, params object[] Values)
        {
            return Run(ConnectionString, Conn => GetDataTable(Conn, TableName, Sql, Values));
        }

        public static object GetSingleResult(string ConnectionString, string Sql, params object[] Values)
        {
            return Run(ConnectionString, Conn => NewCommand(Conn, Sql, Values).ExecuteScalar());
        }

        public static int Execute(string ConnectionString, string Sql, params object[] Values)
        {
            return Run(ConnectionString, Conn => NewCommand(Conn, Sql, Values).ExecuteNonQuery());
        }

        private static T Run<T>(string ConnectionString, Func<OleDbConnection, T> Action)
        {
            OleDbConnection Conn = new OleDbConnection(ConnectionString);
            try
            {
                Conn.Open();
                return Action(Conn);
            }
            finally
            {
                Conn.Close();
            }
        }
    }
}
