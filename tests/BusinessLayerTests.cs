// Business layer: each job through DataController and its managers, as the forms call them, on a copy of the
// Daten folder that Daten.targets lays out beside the test program (and the "WelleNex 2015" invoicing stand-in beside it).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using WelleNex.KingNotes.BusinessLayer;
using Xunit;

/// <summary>
/// Runs each business-layer job the way the forms call it, against a private copy of the laid-out
/// data folder. xUnit builds a new instance for every test, so the constructor copies the folder
/// into a GUID-named temp root and points a fresh DataController at it; Dispose then deletes that
/// root. Each test takes one manager through a full round trip (save, read, filter, update, delete)
/// and asserts row counts and values. The helpers WriteSetting, ReadSetting, SaveLetter and
/// SetUpFirstClient repeat the forms' own SQL so several tests can share it. Tests that need
/// customers or backups set up those managers themselves.
/// </summary>
public class BusinessLayerTests : IDisposable
{
    /// <summary>
    /// The "N" format gives 32 hex digits without hyphens, so every instance gets its own folder.
    /// Everything a test creates is kept under it so that Dispose removes it all.
    /// </summary>
    readonly string Root = Path.Combine(Path.GetTempPath(), "kn-bl-" + Guid.NewGuid().ToString("N"));
    readonly string Data;
    readonly DataController Dc = new DataController();

    public BusinessLayerTests()
    {
        // A fresh copy of the laid-out Daten folder for each test, so runs neither share nor keep changes.
        Data = Path.Combine(Root, "Daten");
        // The source is the Daten folder beside the test program, so the copy fails if the build
        // did not lay it out.
        CopyFolder(Path.Combine(Application.StartupPath, "Daten"), Data);
        // The database path is set before the repository setters below run. The customer
        // repository is left out here; the customer tests set it themselves.
        Dc.KingNotesDatabasePath = Data;
        Dc.SetTemplateRepository();
        Dc.SetSignatureRepository();
        Dc.SetSettingRepository();
        Dc.SetClientRepository();
        Dc.SetDocumentRepository();
    }

    /// <summary>
    /// The recursive delete also removes the network copy, the backup folder and the .mdb that some
    /// tests add under Root.
    /// </summary>
    public void Dispose() { Directory.Delete(Root, true); }

    static void CopyFolder(string from, string to)
    {
        Directory.CreateDirectory(to);
        // Subfolders are copied depth-first, so Daten/Vorlagen/Alt/x.rtf lands at
        // to/Vorlagen/Alt/x.rtf. File.Copy without overwrite would throw on an existing file, but
        // the target is always new here.
        foreach (string dir in Directory.GetDirectories(from)) CopyFolder(dir, Path.Combine(to, Path.GetFileName(dir)));
        foreach (string file in Directory.GetFiles(from)) File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
    }

    [Fact]
    public void Templates_SaveListUpdateDelete()
    {
        // The ID is passed as an empty string and the saved row's ID comes back. The file name is
        // then rewritten to carry that ID, just as SaveLetter does.
        int id = Dc.TemplateMan.SaveAndGetLastTemplateID(new Template("", "Angebot", "Vertrieb", "Angebot mit Preisliste", "", "", "Vorlage.rtf", (int)TemplateType.Template));
        Assert.True(id > 0);
        Dc.TemplateMan.ExecuteQueryDirect("UPDATE Templates SET FileName = 'Vorlage" + id + ".rtf' WHERE ID = " + id);
        // A lowercase search text finds the template through its description, so the filter covers
        // that column and ignores case. The TextBlock query returning 0 shows that the type also
        // filters.
        Assert.Equal(1, Dc.TemplateMan.GetTemplateList(TemplateType.Template, "[Name]", "preisliste").Rows.Count);
        Assert.Equal(0, Dc.TemplateMan.GetTemplateList(TemplateType.TextBlock, "[Name]", "").Rows.Count);
        Template t = Dc.TemplateMan.GetTemplateByID(id.ToString());
        Assert.Equal("Vorlage" + id + ".rtf", t.FileName);
        // A name with an apostrophe checks that UpdateTemplate still builds valid SQL.
        t.Name = "Angebot O'Brien";
        Assert.Equal(1, Dc.TemplateMan.UpdateTemplate(t));
        Assert.Equal("Angebot O'Brien", Dc.TemplateMan.GetAllTemplates(TemplateType.Template, "", "")[0].Name);
        Assert.Equal(1, Dc.TemplateMan.DeleteTemplate(id.ToString()));
        Assert.Equal(0, Dc.TemplateMan.GetTemplateList(TemplateType.Template, "", "").Rows.Count);
    }

    [Fact]
    public void Signatures_SaveReadUpdateDelete()
    {
        // The content has a line break and umlauts, and it must read back unchanged.
        int id = Dc.SignatureMan.SaveAndGetLastSignatureID(new Signature("", "Geschäftlich", "Standard", "Mit freundlichen Grüßen\nIhr Team"));
        Signature s = Dc.SignatureMan.GetSignatureByID(id.ToString());
        Assert.Equal("Standard", s.Name);
        Assert.Equal("Mit freundlichen Grüßen\nIhr Team", s.Content);
        s.Content = "Viele Grüße";
        Assert.Equal(1, Dc.SignatureMan.UpdateSignature(s));
        Assert.Equal("Viele Grüße", Dc.SignatureMan.GetAllSignatures("Title")[0].Content);
        Assert.Equal(1, Dc.SignatureMan.DeleteSignature(id.ToString()));
        Assert.Empty(Dc.SignatureMan.GetAllSignatures(""));
    }

    // frmSetCustomerBlockVariable / frmSetDefaultTemplate: UPDATE, and INSERT when no row matched.
    bool WriteSetting(string section, string key, string value)
    {
        // Doubling quotes keeps the value inside the SQL literal, e.g. Wert mit 'Zitat' becomes
        // Wert mit ''Zitat''. Section and key are inserted as they are.
        string v = value.Replace("'", "''");
        // The return value is treated as the affected row count: 0 means no row held this section
        // and key.
        int ret = Dc.SettingMan.ExecuteQueryDirect(string.Format("UPDATE Settings set [Val] = '{0}' WHERE [Section] = '{1}' AND [Key] = '{2}'", v, section, key));
        // The INSERT runs only when the UPDATE matched nothing. The result is true only if exactly
        // one row was affected by whichever statement ran.
        if (ret == 0) ret = Dc.SettingMan.ExecuteQueryDirect(string.Format("INSERT INTO Settings ([Section], [Key], [Val]) VALUES ('{0}', '{1}', '{2}')", section, key, v));
        return ret == 1;
    }

    string ReadSetting(string section, string key)
    {
        return (string)Dc.SettingMan.GetSingleData(string.Format("SELECT [Val] FROM Settings WHERE [Section] = '{0}' AND [Key] = '{1}'", section, key), 1);
    }

    [Fact]
    public void Settings_ReadAndWriteSectionKey()
    {
        // The laid-out data already holds both keys, which checks the read path before anything is
        // written.
        Assert.Equal("0", ReadSetting("Templates", "AlwaysLoadDefaultTemplate"));
        Assert.Contains("[Firma]", ReadSetting("Variables", "CustomerBlock"));
        // An existing key takes the UPDATE path, while the new key on the next line takes the
        // INSERT path.
        Assert.True(WriteSetting("Templates", "AlwaysLoadDefaultTemplate", "1"));
        Assert.True(WriteSetting("Templates", "Neu", "Wert mit 'Zitat'"));
        Assert.Equal("1", ReadSetting("Templates", "AlwaysLoadDefaultTemplate"));
        Assert.Equal("Wert mit 'Zitat'", ReadSetting("Templates", "Neu"));
        Assert.Equal("", ReadSetting("Templates", "Fehlt"));
    }

    int SaveLetter(string subject)
    {
        Document d = new Document();
        d.Subject = subject;
        d.Category = "Kunden";
        d.Description = "Test";
        d.CustomerID = "2";
        d.CustomerShortData = "Frau Dr. Anna Schmidt";
        int id = Dc.DocumentMan.SaveAndGetLastDocumentID(d);
        // Both placeholders take the same ID, e.g. 5 gives 'Brief5.rtf' WHERE ID = 5.
        Dc.DocumentMan.UpdateDocumentDirect(string.Format("UPDATE Letters SET FileName = 'Brief{0}.rtf' WHERE ID = {0}", id));
        return id;
    }

    // frmSetClient: the first client creates Clients and ClientDocs with Jet DDL and takes over every letter.
    void SetUpFirstClient()
    {
        // Both tables are created with AUTOINCREMENT IDs, so the first client gets ID 1, which the
        // links below and the tests assume.
        Dc.ClientMan.ExecuteQueryDirect("CREATE TABLE Clients (ID AUTOINCREMENT,ClientName TEXT(50) WITH COMPRESSION NULL,DataPath TEXT(255) WITH COMPRESSION NULL,Description MEMO WITH COMPRESSION NULL,IsDefault YESNO DEFAULT FALSE, Enabled YESNO DEFAULT TRUE, PRIMARY KEY (ID));");
        Dc.ClientMan.ExecuteQueryDirect("CREATE TABLE ClientDocs (ID AUTOINCREMENT,DocType LONG NOT NULL ,DocID LONG NOT NULL ,ClientID LONG NOT NULL ,PRIMARY KEY (ID));");
        Assert.Equal(1, Dc.ClientMan.AddClient(new Client("", "Meine Firma", "/daten/firma", "", true, true)));
        DataTable letters = Dc.DocumentMan.GetDocumentList("ID", "");
        List<ClientDoc> docs = new List<ClientDoc>();
        // This relies on the list's first column being the letter ID. Each letter gets one link,
        // and the count checks query these links as DocType 1 and ClientID 1.
        foreach (DataRow row in letters.Rows) docs.Add(new ClientDoc(0, 1, Convert.ToInt32(row.ItemArray[0]), 1));
        // WriteClientDocs returns how many links it wrote, one per existing letter.
        Assert.Equal(letters.Rows.Count, Dc.ClientMan.WriteClientDocs(docs));
    }

    [Fact]
    public void Clients_AddDefaultDeleteLookTable()
    {
        SaveLetter("Vorhandener Brief");
        SetUpFirstClient();
        // Exactly one letter existed before the first client, so exactly one link was made.
        Assert.Equal(1, (int)Dc.ClientMan.GetSingleData("SELECT COUNT(*) FROM ClientDocs WHERE DocType = 1 AND ClientID = 1", 2));
        Assert.Equal(1, Dc.ClientMan.AddClient(new Client("", "Zweigstelle", "/daten/zweig", "Nebenbetrieb", false, true)));
        // Adding a second, non-default client must leave exactly one enabled default.
        Assert.Equal(1, (int)Dc.ClientMan.GetSingleData("SELECT COUNT(IsDefault) AS Tot FROM Clients WHERE Enabled = True AND IsDefault = True", 2));
        DataTable clients = Dc.ClientMan.GetClientList("ClientName");
        // Sorting by ClientName puts the first client before the branch office.
        Assert.Equal(new[] { "Meine Firma", "Zweigstelle" }, new[] { clients.Rows[0]["ClientName"], clients.Rows[1]["ClientName"] });
        Assert.True(Dc.ClientMan.GetClientByID("1").IsDefault);
        Assert.Equal(1, Dc.ClientMan.DeleteClient("2"));
        Assert.Equal(1, Dc.ClientMan.GetClientList("").Rows.Count);
    }

    [Fact]
    public void Letters_SaveListDeletePerClient()
    {
        int first = SaveLetter("Angebot Sommer");
        DataTable all = Dc.DocumentMan.GetDocumentList("[LastUpdate] DESC", "");
        Assert.Equal(1, all.Rows.Count);
        Assert.Equal("Brief" + first + ".rtf", all.Rows[0]["FileName"]);
        Assert.Equal("0", all.Rows[0]["Status"].ToString());
        // Parse throws if DateAdd is not a readable date, so this line acts as an assertion.
        DateTime.Parse(all.Rows[0]["DateAdd"].ToString());
        // The lowercase "sommer" finds "Angebot Sommer", so the subject filter ignores case.
        Assert.Equal(1, Dc.DocumentMan.GetDocumentList("Subject", "sommer").Rows.Count);
        Assert.Equal(0, Dc.DocumentMan.GetDocumentList("Subject", "Winter").Rows.Count);

        SetUpFirstClient();
        // With ClientID set before saving, the new letter is linked to client 1. Client 1 then has
        // two letters: the first through SetUpFirstClient, the second through this save.
        Dc.DocumentMan.ClientID = 1;
        int second = SaveLetter("Mahnung");
        // The one-argument overload filters by the current ClientID, which is why client 2 sees
        // nothing.
        Assert.Equal(2, Dc.DocumentMan.GetDocumentList("ID").Rows.Count);
        Dc.DocumentMan.ClientID = 2;
        Assert.Equal(0, Dc.DocumentMan.GetDocumentList("ID").Rows.Count);
        Dc.DocumentMan.ClientID = 1;
        Assert.Equal(1, Dc.DocumentMan.DeleteDocument(first.ToString()));
        // The two-argument overload used here lists the letters that remain after the delete.
        DataTable left = Dc.DocumentMan.GetDocumentList("ID", "");
        Assert.Equal(second, Convert.ToInt32(left.Rows[0]["ID"]));
        Assert.Equal(1, left.Rows.Count);
    }

    static string FirstRowCustomer(DataTable dt) { return dt.Rows[0]["Customer"].ToString(); }

    [Fact]
    public void Customers_Accdb_FilterSortByIdDataBlock()
    {
        // As frmCustomers does it on the laid-out "WelleNex 2015" (new table names).
        Dc.WelleNexDatabasePath = PublicCode.GetWelleNexDatabasePath();
        Assert.True(Dc.IsKBNew);
        Dc.SetCustomerRepository();
        // IIF shows Firma when it is not empty, otherwise "Nachname Vorname", so a private
        // customer without a company shows as surname, space, first name.
        string fields = "0 AS x, ID, IIF (Firma <> '', Firma, Nachname + ' ' + Vorname) AS Customer, Straße, PLZ, Ort, Land, Gruppe, Email, Nummer, Firma, Nachname, Vorname, Anrede, Titel, Kontaktperson, TelefonFirma AS Telefon, Telefax, TelefonPrivat AS Telefon1, TelefonMobil AS Telefon2, Homepage, SteuerNr, UID, LieferAdresse, Kommentar";
        // The lowercase pattern is matched against four name columns, and the result is sorted by
        // company and then surname.
        DataTable found = Dc.CustomerMan.ExecuteQuery("SELECT " + fields + " FROM Customer WHERE (Firma LIKE '%schmidt%' OR Vorname LIKE '%schmidt%' OR Nachname LIKE '%schmidt%' OR Kontaktperson LIKE '%schmidt%') ORDER BY Firma, Nachname");
        Assert.Equal("Schmidt Anna", FirstRowCustomer(found));
        // In descending order the city that sorts last comes first.
        Assert.Equal("Stuttgart", Dc.CustomerMan.ExecuteQuery("SELECT " + fields + " FROM Customer ORDER BY [Ort] DESC").Rows[0]["Ort"]);

        Customer c = Dc.CustomerMan.GetCustomerByID("2");
        Assert.Equal("069 555123", c.TelefonPrivat);
        // Without a template the block is built into KundenDaten as lines joined by \n: salutation
        // and name, street, postcode and city, country.
        c.BuildCustomerDataBlock();
        Assert.Equal("Frau Dr. Anna Schmidt\nGoethestraße 12\n60313 Frankfurt am Main\nDeutschland", c.KundenDaten);
        c = Dc.CustomerMan.GetCustomerByID("1");
        // The stored CustomerBlock template is extended with phone and UID placeholders. The
        // expected line ends right after the business number, so an empty private number leaves no
        // trailing space.
        c.BuildCustomerDataBlock(ReadSetting("Variables", "CustomerBlock") + "\nTel. [Telefon] [Telefon Privat]\n[UID]");
        Assert.Equal("Bäckerei Huber GmbH\nHerr Josef Huber\nMarienplatz 3\n80331 München\nDeutschland\nTel. 089 1234567\nDE123456789", c.KundenDaten);
    }

    [Fact]
    public void Customers_Mdb_ListByIdDataBlock()
    {
        // An older invoicing version (old table names): its Database/main.mdb laid out here from the stand-in's schema.
        string db = Path.Combine(Root, "WelleNex 2012", "Database", "main.mdb");
        Directory.CreateDirectory(Path.GetDirectoryName(db));
        // The whole schema script beside the test program runs as one command and creates the file
        // at the path the connection string below names.
        using (SqliteConnection conn = new SqliteConnection("Data Source=" + db))
        using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.Combine(Application.StartupPath, "main.mdb.sql")), conn))
        {
            conn.Open();
            cmd.ExecuteNonQuery();
        }
        // The manager is built directly on a generic repository with its own connection string,
        // bypassing DataController.
        CustomerManager man = new CustomerManager(new CustomerRepositoryGenericImpl(
            "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.GetDirectoryName(db) + "\\main.mdb;Persist Security Info=False"));
        // GetAllCustomers takes a sort clause and a filter text. The lowercase "müller" finds the
        // row whose Client column starts with that surname.
        DataTable list = man.GetAllCustomers("Ort", "müller");
        Assert.Equal("Müller Thomas", list.Rows[0]["Client"]);
        // The same filter sorted ascending and then with DESC gives the first and the last city.
        Assert.Equal(new object[] { "Dresden", "Frankfurt am Main" }, new[] { man.GetAllCustomers("Ort", "example.de").Rows[0]["Ort"], man.GetAllCustomers("Ort DESC", "example.de").Rows[0]["Ort"] });
        Assert.Equal("0151 2223334", man.GetCustomerByID("2").TelefonHandy);
        // GetCustomerDataBlock returns the block text directly for an ID, without a Customer
        // object.
        Assert.Equal("Maier & Söhne KG\nIndustriestraße 45\n70565 Stuttgart\nDeutschland", man.GetCustomerDataBlock("3"));
    }

    [Fact]
    public void Backup_CreateCheckRecover()
    {
        // As KingNotesBackup drives BackupManager: the four elements, local and network source, then recovery.
        File.WriteAllText(Path.Combine(Data, "Briefe", "Brief1.rtf"), "{\\rtf1 Brief}");
        // A nested folder checks that the backup and the recovery keep subfolders.
        Directory.CreateDirectory(Path.Combine(Data, "Vorlagen", "Alt"));
        File.WriteAllText(Path.Combine(Data, "Vorlagen", "Alt", "Vorlage1.rtf"), "{\\rtf1 Vorlage}");
        string net = Path.Combine(Root, "Netz", "KingNotes", "Daten");
        // The network source is a full copy of the data taken before the backup, so both sources
        // hold the same files.
        CopyFolder(Data, net);
        string backupDir = Path.Combine(Root, "Sicherung");
        Directory.CreateDirectory(backupDir);
        List<BackupElement> elements = new List<BackupElement> { new BackupElement("briefe", "Folder", "Data"), new BackupElement("textbausteine", "Folder", "Data"),
            new BackupElement("vorlagen", "Folder", "Data"), new BackupElement("briefdaten.mdb", "File", "Data") };
        BackupManager man = new BackupManager("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Data + "\\briefdaten.mdb;Persist Security Info=False");
        Assert.True(man.WriteDefaultOrder(backupDir, "Backup"));
        Assert.Equal(backupDir, man.GetDefaultOrder("Backup"));

        BackupData backup = new BackupData("KingNotes");
        backup.LocalSourcePath = Data;
        backup.NetworkSourcePath = net;
        backup.LocalDestinationPath = man.GetDefaultOrder("Backup");
        backup.ZIPFileName = "KingNotes-Sicherung_2024_05_01.zip";
        backup.LocalElement = backup.NetworkElement = elements;
        Assert.True(man.CreateZip(backup));
        string zip = Path.Combine(backupDir, backup.ZIPFileName);
        // Only the archive may remain in the backup folder, so no working files are left behind
        // there.
        Assert.Equal(new[] { zip }, Directory.GetFiles(backupDir));
        // The expected 2 matches the two sources given, local and network.
        Assert.Equal(2, man.CheckInternalZips(zip));

        SaveLetter("Nach der Sicherung");
        File.Delete(Path.Combine(Data, "Vorlagen", "Alt", "Vorlage1.rtf"));
        File.WriteAllText(Path.Combine(Data, "Briefe", "Brief1.rtf"), "geändert");
        // The archive is restored under a name of the user's choosing.
        string renamed = Path.Combine(backupDir, "Sicherung vom Mai.zip");
        File.Move(zip, renamed);
        BackupData recovery = new BackupData("KingNotes");
        // The full path of the renamed file is passed, so the recovery does not depend on the
        // archive's original name.
        recovery.ZIPFileName = renamed;
        recovery.LocalDestinationPath = Data;
        recovery.LocalElement = elements;
        // ErrorString is shown as the failure message when the recovery fails.
        Assert.True(man.RecoverZip(recovery), man.ErrorString);
        Assert.Equal("{\\rtf1 Brief}", File.ReadAllText(Path.Combine(Data, "Briefe", "Brief1.rtf")));
        Assert.Equal("{\\rtf1 Vorlage}", File.ReadAllText(Path.Combine(Data, "Vorlagen", "Alt", "Vorlage1.rtf")));
        Assert.Equal(0, Dc.DocumentMan.GetDocumentList("ID", "").Rows.Count);
        // The working folder under the program's KingBackup/Temp must be empty afterwards.
        Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(Application.StartupPath, "KingBackup", "Temp")));
    }

    [Fact]
    public void Mail_SentToSmtpListener()
    {
        SmtpListener listener = new SmtpListener();
        string pdf = Path.Combine(Root, "Brief17.pdf");
        File.WriteAllText(pdf, "%PDF-1.4 Brief");
        MailInfo mail = new MailInfo();
        mail.DisplayName = "KingNotes";
        mail.FromAddress = "absender@example.de";
        mail.ToAddress = "kunde@example.de";
        mail.Subject = "Ihr Angebot";
        mail.Body = "Sehr geehrte Damen und Herren, anbei das Angebot.";
        mail.Attachments.Add(pdf);
        // The sender is pointed at the loopback address and the listener's port.
        mail.MailSettings = new Settings { Server = "127.0.0.1", Port = listener.Port };
        GenericMail sender = new GenericMail(mail);
        Assert.True(sender.SendMail(), sender.GetResultString());
        // The listener is disposed before Mails is read, and from then on nothing listens on the
        // port, which the second send below relies on.
        listener.Dispose();
        string received = Assert.Single(listener.Mails);
        Assert.Contains("kunde@example.de", received);
        Assert.Contains("Ihr Angebot", received);
        Assert.Contains("Brief17.pdf", received);
        // The attachment must appear Base64-encoded in the received message.
        Assert.Contains(Convert.ToBase64String(Encoding.ASCII.GetBytes("%PDF-1.4 Brief")), received);

        // Nobody listens there any more: SendMail reports it instead of throwing.
        GenericMail failing = new GenericMail(mail);
        // The same MailInfo is reused, so only the closed listener makes this send fail.
        Assert.False(failing.SendMail());
        Assert.NotEqual("", failing.GetResultString());
    }

    [Fact]
    public void ErrorPaths_IdsAndMissingDatabase()
    {
        // An empty ID throws, while a non-numeric or unknown ID returns an object whose ID is
        // null, or 0 rows when deleting.
        Assert.Throws<ArgumentException>(() => Dc.TemplateMan.GetTemplateByID(""));
        Assert.Throws<ArgumentException>(() => Dc.ClientMan.GetClientByID(""));
        Assert.Null(Dc.TemplateMan.GetTemplateByID("abc").ID);
        Assert.Equal(0, Dc.TemplateMan.DeleteTemplate("abc"));
        Assert.Equal(0, Dc.DocumentMan.DeleteDocument("x"));
        Assert.Null(Dc.SignatureMan.GetSignatureByID("7").ID);
        Dc.WelleNexDatabasePath = PublicCode.GetWelleNexDatabasePath();
        Dc.SetCustomerRepository();
        Assert.Throws<ArgumentException>(() => Dc.CustomerMan.GetCustomerByID(""));
        Assert.Null(Dc.CustomerMan.GetCustomerByID("abc").ID);
        Assert.Null(Dc.CustomerMan.GetCustomerByID("99").ID);
        // A database file that is not an archive makes CheckInternalZips return 0, even with an
        // empty connection string.
        Assert.Equal(0, new BackupManager("").CheckInternalZips(Path.Combine(Data, "briefdaten.mdb")));

        // A Daten folder without briefdaten.mdb: reads come back empty, saves report failure, no file appears.
        string missing = Path.Combine(Root, "Fehlt");
        Directory.CreateDirectory(missing);
        // A separate controller points at a folder without briefdaten.mdb.
        DataController dc = new DataController();
        dc.KingNotesDatabasePath = missing;
        dc.SetTemplateRepository();
        dc.SetDocumentRepository();
        Assert.Equal(0, dc.TemplateMan.GetTemplateList(TemplateType.Template, "", "").Rows.Count);
        Assert.Equal(0, dc.DocumentMan.GetDocumentList("ID", "").Rows.Count);
        // A failed document save returns 0, while a failed template save throws, so the two
        // managers report failure in different ways.
        Assert.Equal(0, dc.DocumentMan.SaveAndGetLastDocumentID(new Document()));
        Assert.ThrowsAny<Exception>(() => dc.TemplateMan.SaveAndGetLastTemplateID(new Template("1")));
        // No save attempt may create a database file in the folder.
        Assert.Empty(Directory.GetFiles(missing));
    }
}
