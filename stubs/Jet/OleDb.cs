// Stand-in for the Access database engine's OLE DB provider (System.Data.OleDb): the same calls on SQLite files, through Mono.Data.Sqlite.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        readonly string _connectionString;

        public OleDbConnection(string connectionString) { _connectionString = connectionString; }

        public ConnectionState State { get { return Inner.State; } }

        /// <summary>Opens the file that Data Source= names; like Jet, a missing file is an error.</summary>
        public void Open()
        {
            Inner.ConnectionString = new SqliteConnectionStringBuilder { DataSource = DataSource(_connectionString), FailIfMissing = true }.ToString();
            Inner.Open();
        }

        public void Close() { Inner.Close(); }
        public void Dispose() { Inner.Dispose(); }
        public OleDbCommand CreateCommand() { return new OleDbCommand(null, this); }
        public OleDbTransaction BeginTransaction() { return new OleDbTransaction(Inner.BeginTransaction()); }

        /// <summary>The file of a Jet connection string's Data Source=, a '\' read as '/'; Provider and other keys are ignored.</summary>
        internal static string DataSource(string connectionString)
        {
            foreach (string part in (connectionString ?? "").Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && string.Equals(part.Substring(0, eq).Trim(), "Data Source", StringComparison.OrdinalIgnoreCase))
                    return part.Substring(eq + 1).Trim().Trim('"').Replace('\\', '/');
            }
            throw new InvalidOperationException("The connection string has no Data Source.");
        }
    }

    public sealed class OleDbTransaction
    {
        internal readonly SqliteTransaction Inner;
        internal OleDbTransaction(SqliteTransaction inner) { Inner = inner; }
        public void Commit() { Inner.Commit(); }
        public void Rollback() { Inner.Rollback(); }
    }

    public sealed class OleDbParameter
    {
        public OleDbParameter() { }
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    /// <summary>Parameters bind by position to the '?' placeholders, as in Jet; names are ignored.</summary>
    public sealed class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> Items = new List<OleDbParameter>();
        public OleDbParameter Add(OleDbParameter parameter) { Items.Add(parameter); return parameter; }
        public OleDbParameter AddWithValue(string name, object value) { return Add(new OleDbParameter(name, value)); }
        public void Clear() { Items.Clear(); }
    }

    public sealed class OleDbCommand : IDisposable
    {
        readonly OleDbConnection _connection;
        readonly OleDbParameterCollection _parameters = new OleDbParameterCollection();

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            _connection = connection;
        }

        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public OleDbTransaction Transaction { get; set; }
        public OleDbParameterCollection Parameters { get { return _parameters; } }

        /// <summary>Rows affected.</summary>
        public int ExecuteNonQuery() { using (SqliteCommand c = Prepare()) return c.ExecuteNonQuery(); }

        /// <summary>The first column of the first row, null when there is no row.</summary>
        public object ExecuteScalar() { using (SqliteCommand c = Prepare()) return JetSql.Value(c.ExecuteScalar()); }

        public void Dispose() { }

        internal SqliteCommand Prepare()
        {
            if (_connection == null) throw new InvalidOperationException("Connection property has not been initialized.");
            SqliteCommand c = _connection.Inner.CreateCommand();
            c.CommandText = JetSql.Rewrite(CommandText);
            if (Transaction != null) c.Transaction = Transaction.Inner;
            foreach (OleDbParameter p in _parameters.Items) c.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
            return c;
        }
    }

    public sealed class OleDbDataAdapter
    {
        readonly OleDbCommand _select;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            _select = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbDataAdapter(OleDbCommand selectCommand) { _select = selectCommand; }

        /// <summary>Fills the table srcTable of dataSet (made if missing) with the result's columns and rows.</summary>
        public int Fill(DataSet dataSet, string srcTable)
        {
            DataTable table = dataSet.Tables.Contains(srcTable) ? dataSet.Tables[srcTable] : dataSet.Tables.Add(srcTable);
            var rows = new List<object[]>();
            using (SqliteCommand c = _select.Prepare())
            using (SqliteDataReader r = c.ExecuteReader())
            {
                var declared = new Type[r.FieldCount];
                for (int i = 0; i < r.FieldCount; i++)
                    declared[i] = r.GetDataTypeName(i) == "" ? null : r.GetFieldType(i);
                while (r.Read())
                {
                    var values = new object[r.FieldCount];
                    r.GetValues(values);
                    rows.Add(values);
                }
                for (int i = table.Columns.Count == 0 ? 0 : r.FieldCount; i < r.FieldCount; i++)
                {
                    string name = r.GetName(i);
                    for (int n = 1; table.Columns.Contains(name); n++) name = r.GetName(i) + n;
                    table.Columns.Add(name, JetSql.ColumnType(declared[i], rows, i));
                }
            }
            table.BeginLoadData();
            foreach (object[] values in rows) table.LoadDataRow(values, true);
            table.EndLoadData();
            return rows.Count;
        }
    }

    /// <summary>What SQLite lacks of Jet: each rewrite rule once, and Jet's 32-bit integers.</summary>
    internal static class JetSql
    {
        static readonly Regex Literal = new Regex("'(?:[^']|'')*'");
        static readonly Regex MaskedLiteral = new Regex(@"'(\d+)'");
        static readonly Regex Identity = new Regex(@"^\s*select\s+@@identity\s*;?\s*$", RegexOptions.IgnoreCase);
        // After masking, every quote belongs to a literal: a '+' next to one joins strings.
        static readonly Regex Concat = new Regex(@"(?<='\s*)\+|\+(?=\s*')");
        static readonly Regex Ddl = new Regex(@"^\s*(CREATE|ALTER)\s+TABLE\b", RegexOptions.IgnoreCase);
        // AUTOINCREMENT used as a column's type (not SQLite's "PRIMARY KEY (ID AUTOINCREMENT)").
        static readonly Regex AutoNumber = new Regex(@"(?<=(?<!KEY\s*)\(\s*|,\s*)(\w+|\[[^\]]+\])\s+AUTOINCREMENT\b", RegexOptions.IgnoreCase);
        // Jet's TEXT(n) and MEMO compare without case; MEMO would get NUMERIC affinity in SQLite.
        static readonly Regex JetText = new Regex(@"(?<=[\w\]]\s+)(?:TEXT\s*(\(\s*\d+\s*\))|MEMO\b)(?:\s+WITH\s+COMPRESSION\b)?(?!\s+COLLATE\b)", RegexOptions.IgnoreCase);

        internal static string Rewrite(string sql)
        {
            if (sql == null) return null;
            if (Identity.IsMatch(sql)) return "select last_insert_rowid()";
            var literals = new List<string>();
            string s = Literal.Replace(sql, m => { literals.Add(m.Value); return "'" + (literals.Count - 1) + "'"; });
            s = Concat.Replace(s, "||");
            if (Ddl.IsMatch(s))
            {
                foreach (Match m in AutoNumber.Matches(s))
                    s = Regex.Replace(s, @",\s*PRIMARY\s+KEY\s*\(\s*" + Regex.Escape(m.Groups[1].Value) + @"\s*\)", "", RegexOptions.IgnoreCase);
                s = AutoNumber.Replace(s, "$1 INTEGER PRIMARY KEY AUTOINCREMENT");
                s = JetText.Replace(s, "TEXT$1 COLLATE NOCASE");
            }
            return MaskedLiteral.Replace(s, m => literals[int.Parse(m.Groups[1].Value)]);
        }

        /// <summary>Jet has no 64-bit integers: SQLite's come back as Int32 where they fit.</summary>
        internal static object Value(object v)
        {
            return v is long l && l >= int.MinValue && l <= int.MaxValue ? (object)(int)l : v;
        }

        /// <summary>The declared column type, else that of the first value; Int64 becomes Int32 when all values fit.</summary>
        internal static Type ColumnType(Type declared, List<object[]> rows, int i)
        {
            Type t = declared;
            foreach (object[] row in rows)
                if (t == null && !(row[i] is DBNull)) t = row[i].GetType();
            if (t == typeof(long) && rows.TrueForAll(row => row[i] is DBNull || Value(row[i]) is int)) t = typeof(int);
            return t ?? typeof(string);
        }
    }
}
