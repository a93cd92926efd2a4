// Stand-in for Microsoft Jet and Replication Objects (JRO, msjro.dll): compacting a database, here with SQLite's VACUUM INTO.
using System.Data.OleDb;

namespace JRO
{
    public interface JetEngine
    {
        void CompactDatabase(string SourceConnection, string Destconnection);
    }

    public class JetEngineClass : JetEngine
    {
        /// <summary>Both arguments are Jet connection strings; like Jet, it fails if the destination file exists.</summary>
        public void CompactDatabase(string SourceConnection, string Destconnection)
        {
            using (OleDbConnection source = new OleDbConnection(SourceConnection))
            using (OleDbCommand command = new OleDbCommand("VACUUM INTO ?", source))
            {
                command.Parameters.AddWithValue("Ziel", OleDbConnection.DataSource(Destconnection));
                source.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
