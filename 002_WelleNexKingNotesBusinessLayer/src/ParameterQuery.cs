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
    /// Runs SQL whose ? placeholders take the values in order, on a connection of its own, because
    /// OleDbDataAccess takes no parameters. Errors go to the caller.
    /// </summary>
    internal static class ParameterQuery
    {
        public static object GetSingleResult(string ConnectionString, string Sql, params object[] Values)
        {
            return Run(ConnectionString, Sql, Values, Cmd => Cmd.ExecuteScalar());
        }

        public static int Execute(string ConnectionString, string Sql, params object[] Values)
        {
            return Run(ConnectionString, Sql, Values, Cmd => Cmd.ExecuteNonQuery());
        }

        public static DataTable GetDataTable(string ConnectionString, string TableName, string Sql, params object[] Values)
        {
            return Run(ConnectionString, Sql, Values, Cmd =>
            {
                DataSet Result = new DataSet();
                new OleDbDataAdapter(Cmd).Fill(Result, TableName);
                return Result.Tables[TableName];
            });
        }

        private static T Run<T>(string ConnectionString, string Sql, object[] Values, Func<OleDbCommand, T> Action)
        {
            OleDbConnection Conn = new OleDbConnection(ConnectionString);
            try
            {
                OleDbCommand Cmd = new OleDbCommand(Sql, Conn);
                foreach (object Value in Values)
                    Cmd.Parameters.AddWithValue("?", Value);
                Conn.Open();
                return Action(Cmd);
            }
            finally
            {
                Conn.Close();
            }
        }
    }
}
