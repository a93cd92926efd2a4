// Settings, clients, backup and recovery, help, exit: each job from its MainForm handler and the dialog it opens.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WelleNex.KingNotes.BusinessLayer;
using WelleNex.KingNotes.GUI;
using Xunit;

/// <summary>
/// Each test gets its own window on a fresh data copy. It drives one handler and then reads back
/// the settings, tables or files that handler changed.
/// </summary>
public class SettingsTests : IDisposable
{
    readonly MainWindow Main = new MainWindow();
    /// <summary>
    /// Holds the first failure seen inside a dialog; Check rethrows its text after the handler
    /// returns.
    /// </summary>
    Exception Failure;

    public void Dispose() { Main.Dispose(); }

    DataController Dc { get { return Main.Get<DataController>("DatController"); } }
    static T Ctl<T>(Form f, string name) where T : Control { return MainWindow.Control<T>(f, name); }
    static void Call(object o, string method, params object[] args)
    {
        // Both public and non-public instance methods are looked up, so handlers and private
        // helpers can be run directly. An unknown name makes GetMethod return null and the call
        // throw NullReferenceException.
        o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
    }
    /// <summary>
    /// Turns backslashes into slashes so paths built either way compare equal.
    /// </summary>
    static string Norm(string path) { return path.Replace('\\', '/'); }

    // Acts on the dialog when it shows; a failed assertion there is kept and rethrown by Check, and the dialog is closed.
    void Within<T>(Action<T> act) where T : Form
    {
        // The finally closes a dialog still open after the action or a failed assert, so the modal
        // loop returns and Click does not wait forever. The catch here keeps the exception in
        // Failure instead of letting it reach WhenShown.
        MainWindow.WhenShown<T>(f => { try { act(f); } catch (Exception ex) { Failure = ex; } finally { if (f.Visible) f.Close(); } });
    }
    /// <summary>
    /// The assert message carries the whole exception text, so a failure inside a dialog shows
    /// where it arose.
    /// </summary>
    void Check() { Assert.True(Failure == null, Failure == null ? "" : Failure.ToString()); }

    // Answers the next message box and hands over its text.
    static void Answer(DialogResult result, Action<string> text)
    {
        // Only forms whose type is named MessageBoxForm match. Setting DialogResult closes the
        // modal box with that answer.
        MainWindow.WhenShown<Form>(box =>
        {
            // The text is read before the box closes.
            text(MainWindow.MessageText(box));
            box.DialogResult = result;
        }, f => f.GetType().Name == "MessageBoxForm");
    }

    [Fact]
    public void Network_PathSavedAndUsed()
    {
        // A new folder under the root, so Dispose removes whatever the save creates there.
        string net = Directory.CreateDirectory(Path.Combine(Main.Root, "Netz")).FullName;
        Within<frmSetNetwork>(f =>
        {
            // MainWindow set the network path to the root, so the dialog opens with the network
            // switched on and that path filled in.
            Assert.True(f.UseNetwork);
            Assert.Equal(Main.Root, Ctl<TextBox>(f, "txtNetworkPath").Text);
            Ctl<TextBox>(f, "txtNetworkPath").Text = net;
            Ctl<Button>(f, "btnSave").PerformClick();
        });
        Main.Click("btnSetNetwork_Click");
        Check();
        Assert.Equal(net, PublicCode.GetIniValue("KingNotesNetwork", "Path"));
        string data = Path.Combine(net, "KingNotes", "Daten");
        // Saving a new path brings the database and the templates folder into the Daten subfolder
        // built under it.
        Assert.True(File.Exists(Path.Combine(data, "briefdaten.mdb")));
        Assert.True(Directory.Exists(Path.Combine(data, "Vorlagen")));
        // The window has switched its database path to the new folder as well.
        Assert.Equal(Norm(data), Norm(Main.Get<string>("KingNotesDatabasePath")));
    }

    [Fact]
    public void Network_PathConsistencyChecks()
    {
        string readOnlyFolder = Path.Combine(Main.Root, "NurLesen");
        // The read-only attribute makes this a folder the dialog must refuse.
        Directory.CreateDirectory(readOnlyFolder).Attributes |= FileAttributes.ReadOnly;
        // The dialog is built directly, not through a handler, so its button state can be checked
        // after each path change without a modal loop.
        frmSetNetwork f = new frmSetNetwork(true, Path.Combine(Main.Root, "Fehlt"));
        Button save = Ctl<Button>(f, "btnSave");
        TextBox path = Ctl<TextBox>(f, "txtNetworkPath");
        // A missing folder, and then a read-only one, leave Save disabled; an existing writable
        // folder enables it.
        Assert.False(save.Enabled);
        path.Text = readOnlyFolder;
        Assert.False(save.Enabled);
        path.Text = Main.Root;
        Assert.True(save.Enabled);
        // An empty path is accepted once the network is switched off.
        path.Text = "";
        Ctl<CheckBox>(f, "chkUseNetwork").Checked = false;
        Assert.True(save.Enabled);
        // The attribute is cleared so Dispose's recursive delete of the root can remove the
        // folder.
        new DirectoryInfo(readOnlyFolder).Attributes &= ~FileAttributes.ReadOnly;
        f.Dispose();

        // Switched off, the setting is cleared and the program is back on the data beside it.
        Within<frmSetNetwork>(d => { Ctl<CheckBox>(d, "chkUseNetwork").Checked = false; Ctl<Button>(d, "btnSave").PerformClick(); });
        Main.Click("btnSetNetwork_Click");
        Check();
        Assert.Equal("", PublicCode.GetIniValue("KingNotesNetwork", "Path"));
        Assert.Equal(Norm(Path.Combine(Application.StartupPath, "Daten")), Norm(Main.Get<string>("KingNotesDatabasePath")));
    }

    [Fact]
    public void Clients_AddedMadeDefaultAndDeleted()
    {
        // A document is saved before any client table exists; the count after the dialog expects
        // it linked to client 1.
        Assert.NotEqual(0, Dc.DocumentMan.SaveAndGetLastDocumentID(new Document()));
        string secondClientFolder = Directory.CreateDirectory(Path.Combine(Main.Root, "Mandant2")).FullName;
        // The second client's folder gets a copy of the current database file, so it is a usable
        // database path.
        File.Copy(Path.Combine(Main.Get<string>("WelleNexDatabasePath"), "main.accdb"), Path.Combine(secondClientFolder, "main.accdb"));
        Within<frmSetClient>(f =>
        {
            ComboBox list = Ctl<ComboBox>(f, "cboClientList");
            Action<int, string, string, bool> save = (index, name, path, isDefault) =>
            {
                list.SelectedIndex = index;
                if (name != null) Ctl<TextBox>(f, "txtClientName").Text = name;
                if (path != null) Ctl<TextBox>(f, "txtNetworkPath").Text = path;
                Ctl<CheckBox>(f, "chkDefaultClient").Checked = isDefault;
                Ctl<Button>(f, "btnSave").PerformClick();
            };
            // First use (no tables yet): the current path is prefilled.
            Assert.Equal(Main.Get<string>("WelleNexDatabasePath"), Ctl<TextBox>(f, "txtNetworkPath").Text);
            Ctl<TextBox>(f, "txtClientName").Text = "Firma A";
            // The first save creates the first client from the prefilled path.
            Ctl<Button>(f, "btnSave").PerformClick();
            // With index 0 selected, a name and path are saved as a further client. The next two
            // saves make the entry at index 2 the default and clear the flag on index 1.
            save(0, "Firma B", secondClientFolder, false);
            save(2, null, null, true);
            save(1, null, null, false);
            list.SelectedIndex = 1;
            // Deleting index 1 leaves two entries, and the one then at index 1 is taken as the
            // current client.
            Ctl<Button>(f, "btnDelete").PerformClick();
            Assert.Equal(2, list.Items.Count);
            list.SelectedIndex = 1;
            Ctl<Button>(f, "btnSetClient").PerformClick();
        });
        Main.Click("btnManageClients_Click");
        Check();
        // The document saved before the dialog is counted under client 1 in ClientDocs.
        Assert.Equal(1, Dc.ClientMan.GetSingleData("SELECT COUNT(ID) FROM ClientDocs WHERE ClientID = 1", 2));
        System.Data.DataRow client = Dc.ClientMan.GetClientList("ClientName").Rows.Cast<System.Data.DataRow>().Single();
        Assert.Equal("Firma B", client["ClientName"]);
        Assert.True(Convert.ToBoolean(client["IsDefault"]));
        // The remaining client has ID 2 and is the default, and the window now uses its folder.
        Assert.Equal(2, Main.Get<int>("ClientID"));
        Assert.Equal(secondClientFolder, Main.Get<string>("WelleNexDatabasePath"));
    }

    [Fact]
    public void Clients_DefaultCountRule()
    {
        // Two enabled defaults in the tables frmSetClient creates: at start the selection-only mode appears.
        Call(new frmSetClient(Main.Get<string>("KingNotesDatabasePath"), false), "InsertClientsTable");
        // The same object is added twice under a new name, giving two enabled clients that both
        // carry the default flag.
        Client c = new Client("", "Firma A", Main.Get<string>("WelleNexDatabasePath"), "", true, true);
        Dc.ClientMan.AddClient(c);
        c.ClientName = "Firma B";
        Dc.ClientMan.AddClient(c);
        Within<frmSetClient>(f =>
        {
            // With two defaults the manager opens in selection-only mode, where Cancel is
            // disabled.
            Assert.False(Ctl<Button>(f, "btnCancel").Enabled);
            Ctl<ComboBox>(f, "cboClientList").SelectedIndex = 1;
            Ctl<Button>(f, "btnSetClient").PerformClick();
        });
        // The second MainForm must skip its splash like the other windows in these tests, and it
        // shows frmSetClient while loading.
        MainWindow.SkipSplash();
        MainForm second = new MainForm();
        try
        {
            second.Show();
            Check();
            // The new form uses the client chosen at start, ID 2.
            Assert.Equal(2, typeof(MainForm).GetField("ClientID", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(second));
            // The manager closes only with exactly one default.
            string message = null;
            Within<frmSetClient>(f =>
            {
                // Registered inside the dialog so it catches the box that the refused Cancel
                // raises.
                Answer(DialogResult.OK, t => message = t);
                Ctl<Button>(f, "btnCancel").PerformClick();
                // Cancel with two defaults keeps the dialog open.
                Assert.True(f.Visible);
                Ctl<ComboBox>(f, "cboClientList").SelectedIndex = 1;
                // Clearing the flag on one entry leaves a single default, and Cancel then closes
                // the dialog with OK.
                Ctl<CheckBox>(f, "chkDefaultClient").Checked = false;
                Ctl<Button>(f, "btnSave").PerformClick();
                Ctl<Button>(f, "btnCancel").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
            });
            Call(second, "btnManageClients_Click", second, EventArgs.Empty);
            Check();
            // The message states the one-default rule.
            Assert.Contains("nur ein Mandant als Standard", message);
        }
        finally { second.Dispose(); }
    }

    [Fact]
    public void CustomerBlock_ChangedAndUsed()
    {
        // Read before the dialog so the dialog's prefilled text can be compared with it.
        string before = Main.Get<string>("DefaultCustomerBlock");
        Within<frmSetCustomerBlockVariable>(f =>
        {
            Assert.Equal(before, Ctl<TextBox>(f, "txtTextBlock").Text);
            Ctl<TextBox>(f, "txtTextBlock").Text = "[PLZ] [Ort]";
            Ctl<Button>(f, "btnSave").PerformClick();
        });
        Main.Click("btnSetClientBlock_Click");
        Check();
        Assert.Equal("[PLZ] [Ort]", Main.Get<string>("DefaultCustomerBlock"));
        // The new block is stored in the Settings table under the key CustomerBlock, as well as in
        // the window.
        Assert.Equal("[PLZ] [Ort]", Dc.SettingMan.GetSingleData("SELECT [Val] FROM Settings WHERE [Key] = 'CustomerBlock'", 1));
        // A customer loaded after the change must take its data from the new block: "[PLZ] [Ort]"
        // gives PLZ, a space and Ort.
        Within<frmCustomers>(f => Ctl<Button>(f, "btnGetSelection").PerformClick());
        Main.Click("btnLoadCustomer_Click");
        Check();
        Customer picked = Main.Get<Customer>("CurrentCustomer");
        Assert.NotEmpty(picked.Ort);
        Assert.Equal(picked.PLZ + " " + picked.Ort, picked.KundenDaten);
    }

    [Fact]
    public void Backup_MadeCheckedAndRecoveredIntoEmptiedFolder()
    {
        // The archive name holds the current day as yyyy_MM_dd, so a second backup on the same day
        // finds the first.
        Assert.Equal("KingNotes-Sicherung_" + DateTime.Now.ToString("yyyy_MM_dd") + ".zip", KingNotesBackup.ZIPFileNameKingNotes);
        // A letter file written into the data folder, to check that it comes back after recovery.
        File.WriteAllText(Path.Combine(Main.DataPath, "Briefe", "Brief1.rtf"), "{\\rtf1 Brief}");
        string dir = Directory.CreateDirectory(Path.Combine(Main.Root, "Sicherung")).FullName;
        string zip = Path.Combine(dir, KingNotesBackup.ZIPFileNameKingNotes);
        string made = null, question = null, invalid = null, restored = null;
        Within<frmBackup>(f =>
        {
            // Opens the backup panel before the path is set and the backup runs.
            Call(f, "btnBackup_Click", null, EventArgs.Empty);
            Ctl<TextBox>(f, "txtBackupPath").Text = dir;
            Ctl<Button>(f, "btnNextBackup").PerformClick();
            made = Ctl<Label>(f, "lblProgressInfo").Text;
            // Rules: the day's archive is not overwritten unasked; a file that holds no _Lokal/_Netzwerk archive is refused.
            Answer(DialogResult.No, t => question = t);
            Call(f, "btnNextBackup_Click", null, EventArgs.Empty);
            // The archive holds two inner archives, the local one and the network one.
            Assert.Equal(2, KingNotesBackup.BackupMan.CheckInternalZips(zip));
            // A database file is offered as recovery source and must be refused with a message.
            Call(f, "ChooseRecoveryFiles", Path.Combine(Main.DataPath, "briefdaten.mdb"));
            invalid = Ctl<Label>(f, "lblProgressInfo").Text;
            // The data folder is emptied so that only the recovery can bring the letter back.
            foreach (string entry in Directory.GetFileSystemEntries(Main.DataPath))
                if (Directory.Exists(entry)) Directory.Delete(entry, true); else File.Delete(entry);
            // What the recovery task runs with the archive picked in its file dialog.
            Call(f, "ChooseRecoveryFiles", zip);
            CheckedListBox parts = Ctl<CheckedListBox>(f, "clbRecoveryList");
            Assert.Equal(new object[] { "Lokale Sicherung", "Netzwerk Sicherung" }, parts.Items.Cast<object>().ToArray());
            // Unticking the local part restores the network part alone, which holds the data
            // folder's letter.
            parts.SetItemChecked(0, false);
            Ctl<Button>(f, "btnNextRecovery").PerformClick();
            restored = Ctl<Label>(f, "lblProgressInfo").Text;
        });
        Main.Click("btnBackup_Click");
        Check();
        Assert.Contains("NETZWERK", made);
        Assert.Contains("bereits vorhanden", question);
        Assert.Contains("keine gültige KingNotes-Sicherung", invalid);
        Assert.Contains("erfolgreich", restored);
        Assert.Equal("{\\rtf1 Brief}", File.ReadAllText(Path.Combine(Main.DataPath, "Briefe", "Brief1.rtf")));
    }

    [Fact]
    public void Optimise_DatabaseKeepsItsRows()
    {
        // Twenty documents are saved and IDs 1 to 10 deleted, leaving ten rows that the compaction
        // must keep.
        for (int i = 0; i < 20; i++) Dc.DocumentMan.SaveAndGetLastDocumentID(new Document());
        for (int i = 1; i <= 10; i++) Dc.DocumentMan.DeleteDocument(i.ToString());
        string result = null;
        Within<frmBackup>(f => { Call(f, "btnOptimizeDB_Click", null, EventArgs.Empty); result = Ctl<Label>(f, "lblProgressInfo").Text; });
        Main.Click("rabBackup_Click");
        Check();
        Assert.Contains("KingNotes - Datenbank (Netzwerk)", result);
        Assert.Equal(10, Dc.DocumentMan.GetDocumentList("ID", "").Rows.Count);
        // The temporary database used while compacting is gone afterwards.
        Assert.False(File.Exists(Path.Combine(Main.DataPath, "briefdaten_temp.mdb")));
    }

    // The processes whose command line names the program file.
    static int[] Running(string file)
    {
        // Works on Linux only: each numeric entry of /proc is a process, and its cmdline file
        // holds that process's command line with NUL separators.
        return Directory.GetDirectories("/proc").Select(d => Path.GetFileName(d)).Where(id => id.All(char.IsDigit))
            .Where(id => { try { return File.ReadAllText("/proc/" + id + "/cmdline").Contains(file); } catch (IOException) { return false; } })
            .Select(int.Parse).ToArray();
    }

    [Fact]
    public void Help_MissingFileGivesMessage_RemoteSupportStartsItsStandIn()
    {
        string message = null;
        // Registered before the click, because the help handler shows its message box modally.
        Answer(DialogResult.OK, t => message = t);
        Main.Click("btnHelp_Click");
        // The message names the full manual path under the program folder.
        Assert.Contains(Path.Combine(Application.StartupPath, PublicConst.KINGNOTES_MANUAL_FILE), message);
        Main.Click("rabLiveSupport_Click");
        int[] started = null;
        // Polls up to 50 times, every 100 ms, about five seconds in all, for the started process.
        for (int i = 0; i < 50 && (started == null || started.Length == 0); i++) { System.Threading.Thread.Sleep(100); started = Running(PublicConst.KINGNOTES_REMOTE_SUPPORT_FILE); }
        // The started processes are killed before the assert, so none outlives the test.
        foreach (int id in started) System.Diagnostics.Process.GetProcessById(id).Kill();
        Assert.NotEmpty(started);
    }

    [Fact]
    public void Exit_ClosesAndSavesLayout()
    {
        // Unlike the value read at start; with the key blank a layout read at closing would take the current bounds as saved.
        int left = PublicCode.GetIniValue("MainForm", "Left") == "40" ? 41 : 40;
        PublicCode.RefreshSettings("MainForm", "Left", "");
        Main.Form.Location = new System.Drawing.Point(left, 20);
        // The exit handler closes and disposes the form, writing its layout on the way out.
        Main.Click("rbbExit_Click");
        Assert.True(Main.Form.IsDisposed);
        // The left edge written at exit is the one the form was moved to.
        Assert.Equal(left.ToString(), PublicCode.GetIniValue("MainForm", "Left"));
    }
}
