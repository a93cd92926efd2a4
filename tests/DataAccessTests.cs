/*
 * Exercises OleDbDataAccess the way the repositories use it, on a fresh temporary folder for each
 * test instance. The constructor leaves an empty briefdaten.mdb there, and Open builds a Jet
 * connection string, opens it and runs any DDL through UpdateData. The tests then check new IDs,
 * typed reads, failure reporting, Jet DDL, compaction into a new file, and the INI settings in
 * PublicCode. Dispose removes the folder together with every file the test made.
 */
using System;
using System.Data;
using System.IO;
using WelleNex.DataAccessLayer;
using WelleNex.KingNotes.BusinessLayer;
using Xunit;

/// <summary>The data access part on the Jet stand-in, called as the repositories call it, on a temporary file.</summary>
public class DataAccessTests : IDisposable
{
    /// <summary>
    /// The "N" format gives 32 hex digits with no dashes, so every instance gets a folder of its
    /// own.
    /// </summary>
    readonly string Dir = Path.Combine(Path.GetTempPath(), "kn-dal-" + Guid.NewGuid().ToString("N"));
    readonly string Db;

    public DataAccessTests()
    {
        Directory.CreateDirectory(Dir);
        Db = Path.Combine(Dir, "briefdaten.mdb");
        File.WriteAllBytes(Db, new byte[0]); // an empty file is an empty SQLite database
    }

    /// <summary>
    /// The recursive delete also removes the _temp copy that the compaction test writes.
    /// </summary>
    public void Dispose() { Directory.Delete(Dir, true); }

    /// <summary>
    /// Slashes become backslashes, so /tmp/x/a.mdb is written as \tmp\x\a.mdb.
    /// </summary>
    static string Jet(string file) { return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file.Replace('/', '\\') + ";Persist Security Info=False"; }

    OleDbDataAccess Open(params string[] ddl)
    {
        // OpenConnection returns "" on success and an error text otherwise; each DDL statement is
        // then run on its own.
        var da = new OleDbDataAccess { ConnString = Jet(Db) };
        Assert.Equal("", da.OpenConnection());
        foreach (string sql in ddl) da.UpdateData(sql);
        return da;
    }

    /// <summary>
    /// COLLATE NOCASE makes comparisons on these text columns ignore ASCII case.
    /// </summary>
    const string Templates = "CREATE TABLE Templates (ID INTEGER, Name TEXT COLLATE NOCASE, Category TEXT COLLATE NOCASE, Description TEXT COLLATE NOCASE, FileName TEXT, DocType INTEGER NOT NULL DEFAULT 0, PRIMARY KEY (ID AUTOINCREMENT))";

    [Fact]
    public void InsertReturnsTheNewId()
    {
        OleDbDataAccess da = Open(Templates);
        // On an empty table the first insert returns ID 1 and the second returns 2.
        Assert.Equal(1, da.InsertData("INSERT INTO Templates ([Name], DocType) VALUES ('A', 2)"));
        Assert.Equal(2, da.InsertData("INSERT INTO Templates ([Name], DocType) VALUES ('B', 2)"));
        // UpdateData returns the number of affected rows, which is 0 when nothing matches.
        Assert.Equal(0, da.UpdateData("UPDATE Templates SET [Name] = 'X' WHERE ID = 99"));
        da.CloseConnection();
    }

    [Fact]
    public void SelectFillsTheNamedTableWithTypedColumns()
    {
        OleDbDataAccess da = Open("CREATE TABLE Letters (ID INTEGER PRIMARY KEY AUTOINCREMENT, Subject TEXT, DateAdd DATETIME)",
            "INSERT INTO Letters (Subject, DateAdd) VALUES ('Angebot', '2024-03-01 10:30:00')");
        // TableName must be set before GetDataTable, which gives the returned table that name.
        da.TableName = "Letters";
        DataTable dt = da.GetDataTable("SELECT L.ID, L.Subject, L.DateAdd FROM Letters L");
        Assert.Equal("Letters", dt.TableName);
        Assert.Equal(1, (int)dt.Rows[0]["ID"]);
        Assert.Equal("Angebot", (string)dt.Rows[0]["Subject"]);
        Assert.Equal(new DateTime(2024, 3, 1, 10, 30, 0), (DateTime)dt.Rows[0]["DateAdd"]);
        da.CloseConnection();
    }

    [Fact]
    public void PlusNextToAQuotedLiteralJoinsStrings()
    {
        OleDbDataAccess da = Open("CREATE TABLE Customers (ID INTEGER, Firma TEXT, Nachname TEXT, Vorname TEXT)",
            "INSERT INTO Customers VALUES (1, '', 'Maier', 'Hans')");
        // Firma is empty, so IIF takes the "+" branch, and a "+" next to a quoted literal joins
        // the two names with a space.
        Assert.Equal("Maier Hans", da.GetSingleResult("SELECT IIF (Firma <> '',Firma,Nachname + ' '+ Vorname) AS Client FROM Customers"));
        // A "+" between numbers adds them: ID 1 plus 2 gives the integer 3.
        Assert.Equal(3, da.GetSingleResult("SELECT ID + 2 FROM Customers"));
        da.CloseConnection();
    }

    [Fact]
    public void FailingStatementsSetErrorStringOrThrow()
    {
        // A missing file yields a non-empty error text instead of a new database or an exception.
        Assert.NotEqual("", new OleDbDataAccess { ConnString = Jet(Path.Combine(Dir, "fehlt.mdb")) }.OpenConnection());
        OleDbDataAccess da = Open();
        // Reads on a missing table return null and set ErrorString.
        Assert.Null(da.GetSingleResult("SELECT Val FROM Settings"));
        Assert.NotEqual("", da.ErrorString);
        da.TableName = "Settings";
        Assert.Null(da.GetDataTable("SELECT Val FROM Settings"));
        Assert.NotEqual("", da.ErrorString);
        // Writes throw instead, and the exception carries the failing SQL in QueryCode.
        var e = Assert.Throws<GenericDalException>(() => da.UpdateData("DELETE FROM Settings"));
        Assert.Equal("DELETE FROM Settings", e.QueryCode);
        Assert.Throws<GenericDalException>(() => da.InsertData("INSERT INTO Settings VALUES (1)"));
        da.CloseConnection();
    }

    [Fact]
    public void JetDdlOfFrmSetClientCreatesUsableTables()
    {
        // GUI/frmSetClient.cs InsertClientsTable and InsertLookTable, literally.
        OleDbDataAccess da = Open("CREATE TABLE Clients (ID AUTOINCREMENT,ClientName TEXT(50) WITH COMPRESSION NULL,DataPath TEXT(255) WITH COMPRESSION NULL,Description MEMO WITH COMPRESSION NULL,IsDefault YESNO DEFAULT FALSE, Enabled YESNO DEFAULT TRUE, PRIMARY KEY (ID));",
            "CREATE TABLE ClientDocs (ID AUTOINCREMENT,DocType LONG NOT NULL ,DocID LONG NOT NULL ,ClientID LONG NOT NULL ,PRIMARY KEY (ID));");
        // The C# "\\" is a single backslash in the SQL, and '00123' keeps its leading zeros
        // because it is stored as text.
        Assert.Equal(1, da.InsertData("INSERT INTO Clients (ClientName, DataPath, Description) VALUES ('Haupt', 'C:\\WelleNex', '00123')"));
        Assert.Equal(1, da.InsertData("INSERT INTO ClientDocs (DocType, DocID, ClientID) VALUES (1, 7, 1)"));
        da.TableName = "Clients";
        // 'HAUPT' still finds the row saved as 'Haupt'.
        DataRow row = da.GetDataTable("SELECT ID, ClientName, DataPath, Description, IsDefault, Enabled FROM Clients WHERE Enabled = True AND ClientName = 'HAUPT'").Rows[0];
        Assert.Equal("00123", row["Description"]);
        Assert.False(Convert.ToBoolean(row[4]));
        Assert.True(Convert.ToBoolean(row[5]));
        // No row has IsDefault set, because it defaults to false, so COUNT gives 0.
        Assert.Equal(0, da.GetSingleResult("SELECT COUNT(IsDefault) AS Tot FROM Clients WHERE Enabled = True AND IsDefault = True"));
        da.CloseConnection();
    }

    [Fact]
    public void CompactDatabaseWritesANewFileOnly()
    {
        Open(Templates, "INSERT INTO Templates ([Name]) VALUES ('A')").CloseConnection();
        string target = Db.Replace(".mdb", "_temp.mdb");
        JRO.JetEngine jro = new JRO.JetEngineClass();
        // The first compaction writes the target file and leaves the source in place.
        jro.CompactDatabase(Jet(Db), Jet(target));
        // A second run fails because the target file already exists.
        Assert.ThrowsAny<Exception>(() => jro.CompactDatabase(Jet(Db), Jet(target)));
        var da = new OleDbDataAccess { ConnString = Jet(target) };
        Assert.Equal("", da.OpenConnection());
        Assert.Equal("A", da.GetSingleResult("SELECT [Name] FROM Templates"));
        da.CloseConnection();
    }

    [Fact]
    public void IniValueRoundTripsThroughPublicCode()
    {
        // A unique section name, so the test never reads values left behind by another run.
        string section = "DalTest" + Guid.NewGuid().ToString("N");
        Assert.True(PublicCode.RefreshSettings(section, "Pfad", @"C:\Daten\Müller"));
        PublicCode.RefreshSettings(section, "Lang", new string('x', 300));
        // The section and key are both found regardless of case.
        Assert.Equal(@"C:\Daten\Müller", PublicCode.GetIniValue(section.ToUpper(), "pfad"));
        // 300 characters are written, but only 254 are read back.
        Assert.Equal(254, PublicCode.GetIniValue(section, "Lang").Length);
        Assert.Equal("", PublicCode.GetIniValue(section, "Fehlt"));
        PublicCode.RefreshSettings(section, null, null); // a null key removes the section
        Assert.Equal("", PublicCode.GetIniValue(section, "Pfad"));
    }
}
