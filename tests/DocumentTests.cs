// Letters, templates and text blocks: new, save, save as, open, copy, delete and insert through MainForm's
// handlers and the dialogs they open, on a copy of the laid-out Daten folder.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using ComponentFactory.Krypton.Toolkit;
using WelleNex.KingNotes.BusinessLayer;
using WelleNex.KingNotes.GUI;
using WelleNex.KingNotes.PresentationLayer;
using Xunit;

/// <summary>
/// Each test starts a new MainWindow, which Dispose closes again.
/// </summary>
public class DocumentTests : IDisposable
{
    readonly MainWindow Main = new MainWindow();

    public void Dispose() { Main.Dispose(); }

    DocumentController Doc { get { return Main.Get<DocumentController>("DocController"); } }
    /// <summary>
    /// Unlike the customer tests, line endings are left as the editor gives them.
    /// </summary>
    string Text { get { return Doc.DocContent; } }
    string Status { get { return Main.Get<RibbonLabel>("rlblStatusInfo").Text; } }
    /// <summary>
    /// For example, Data("Briefe", "Brief1.rtf") gives the first letter file under the data path.
    /// </summary>
    string Data(string folder, string file) { return Path.Combine(Main.DataPath, folder, file); }

    static T Ctl<T>(Form f, string name) where T : Control { return MainWindow.Control<T>(f, name); }

    void Write(string text)
    {
        // Each call wraps the text in a minimal RTF group and inserts it after earlier writes:
        // "Hallo Brief" followed by " Nachtrag" reads "Hallo Brief Nachtrag".
        Doc.DocWriter.InsertText(@"{\rtf1 " + text + "}", TextType.RTFContent);
    }

    // Answers the next message box with that title; returns a check that it showed.
    static Func<bool> Answer(string title, DialogResult result)
    {
        bool shown = false;
        // Setting DialogResult on a modal form closes it. The box is matched by its Mono type name
        // and title, and the returned check is meant to be called after the action that shows the
        // box.
        MainWindow.WhenShown<Form>(box => { shown = true; box.DialogResult = result; }, f => f.GetType().Name == "MessageBoxForm" && f.Text == title);
        return () => shown;
    }

    // The name box of MainForm.AskText.
    void SaveAs(string handler, string name)
    {
        // Single throws unless the dialog holds exactly one KryptonTextBox; setting OK closes the
        // dialog with the name accepted.
        MainWindow.WhenShown<KryptonForm>(f => { f.Controls.OfType<KryptonTextBox>().Single().Text = name; f.DialogResult = DialogResult.OK; });
        Main.Click(handler);
    }

    void SaveLetter(string subject)
    {
        // Fills subject, category and customer text in the letter save dialog, then presses its
        // Save button.
        MainWindow.WhenShown<frmSaveDialogLetter>(f =>
        {
            Ctl<TextBox>(f, "txtDocName").Text = subject;
            Ctl<TextBox>(f, "txtDocCategory").Text = "Angebote";
            Ctl<TextBox>(f, "txtCustomerName").Text = "Frau Anna Schmidt";
            Ctl<Button>(f, "btnSave").PerformClick();
        });
        Main.Click("btnSave_Click");
    }

    // Runs the action in the manager that the handler opens; the action ends the dialog.
    void Manage<T>(string handler, Action<T> action) where T : Form
    {
        // Registered before the click, because the handler opens the dialog.
        MainWindow.WhenShown<T>(action);
        Main.Click(handler);
    }

    static void Search(Form f, string filter)
    {
        Ctl<TextBox>(f, "txtFilter").Text = filter;
        Ctl<Button>(f, "btnFindTemplate").PerformClick();
    }

    /// <summary>
    /// For example, "1 Eintrag gefunden" after one hit.
    /// </summary>
    static string Found(Form f) { return Ctl<Label>(f, "lblFoundEntries").Text; }

    [Fact]
    public void Letter_SavedListedOpenedAndDeleted()
    {
        // Taking the selection without any filter gives some customer, whose ID the reopened
        // letter must bring back.
        Manage<frmCustomers>("btnLoadCustomer_Click", f => Ctl<Button>(f, "btnGetSelection").PerformClick());
        string customerID = Main.Get<Customer>("CurrentCustomer").ID;
        Assert.NotEqual("", customerID);
        Write("Hallo Brief");
        SaveLetter("Angebot Sommer");
        Assert.Equal("Brief: Angebot Sommer", Status);
        Assert.True(File.Exists(Data("Briefe", "Brief1.rtf")));

        Write(" Nachtrag");
        // A letter that already has a file saves again without a dialog, into Brief1.rtf.
        Main.Click("btnSave_Click");
        Assert.Contains("Nachtrag", File.ReadAllText(Data("Briefe", "Brief1.rtf")));

        Main.Click("btnNewLetter_Click");
        Assert.Equal("Neuer Brief", Status);
        string foundNone = null, foundOne = null;
        Manage<frmLetterManager>("btnOpenLetter_Click", f =>
        {
            Search(f, "Winter");
            foundNone = Found(f);
            Search(f, "Sommer");
            foundOne = Found(f);
            Ctl<Button>(f, "btnGetTemplate").PerformClick();
        });
        Assert.Equal("Keine Einträge gefunden", foundNone);
        Assert.Equal("1 Eintrag gefunden", foundOne);
        Assert.Equal("Brief: Angebot Sommer", Status);
        Assert.Contains("Hallo Brief Nachtrag", Text);
        Assert.Equal(customerID, Main.Get<Customer>("CurrentCustomer").ID);
        Assert.Equal("Frau Anna Schmidt", Main.Get<Customer>("CurrentCustomer").KundenDaten);

        Manage<frmLetterManager>("btnOpenLetter_Click", f =>
        {
            // Registered before the delete click, which asks for confirmation.
            Func<bool> asked = Answer("Löschvorgang bestätigen", DialogResult.OK);
            Ctl<Button>(f, "btnDeleteTemplate").PerformClick();
            Assert.True(asked());
            foundNone = Found(f);
            // Deleting does not end the manager, so the callback closes it.
            f.Close();
        });
        Assert.Equal("Keine Einträge gefunden", foundNone);
        Assert.False(File.Exists(Data("Briefe", "Brief1.rtf")));
    }

    [Fact]
    public void Letter_CopyOpensTheCopy()
    {
        Write("Original");
        SaveLetter("Vorlage Kopie");
        Manage<frmLetterManager>("btnOpenLetter_Click", f => Ctl<Button>(f, "btnCopyTemplate").PerformClick());
        // The copy, Brief2.rtf, holds the same text as the original.
        Assert.Equal(File.ReadAllText(Data("Briefe", "Brief1.rtf")), File.ReadAllText(Data("Briefe", "Brief2.rtf")));
        // Backslashes are replaced so the path compares equal to Data().
        Assert.Equal(Data("Briefe", "Brief2.rtf"), Main.Get<string>("CurrentFileName").Replace('\\', '/'));
    }

    [Fact]
    public void TemplateAndTextBlock_SavedAndOpened()
    {
        Main.Click("btnNewTemplate_Click");
        Assert.Equal("Neue Vorlage", Status);
        Write("Meine Vorlage");
        SaveAs("btnSave_Click", "Standard"); // a new document goes the "save as" way
        Assert.Equal("Vorlage: Standard", Status);
        Main.Click("btnNewTextBlock_Click");
        Assert.Equal("Neuer Textbaustein", Status);
        Write("Mit freundlichen Grüßen");
        SaveAs("btnSaveAsTextBlock_Click", "Gruß");
        // The file number keeps counting across kinds: the template is Vorlage1 and the text block
        // Textbaustein2.
        Assert.True(File.Exists(Data("Vorlagen", "Vorlage1.rtf")));
        Assert.True(File.Exists(Data("Textbausteine", "Textbaustein2.rtf")));

        Manage<frmTemplateManager>("btnOpenTemplate_Click", f => Ctl<Button>(f, "btnGetTemplate").PerformClick());
        Assert.Equal("Vorlage: Standard", Status);
        Assert.Equal("Meine Vorlage", Text.Trim());

        string found = null;
        Manage<frmTemplateManager>("btnOpenTextBlock_Click", f =>
        {
            Search(f, "Gru");
            found = Found(f);
            // Copying a text block makes Textbaustein3.rtf and opens the copy under the same name.
            Ctl<Button>(f, "btnCopyTemplate").PerformClick();
        });
        Assert.Equal("1 Eintrag gefunden", found);
        Assert.Equal("Textbaustein: Gruß", Status);
        Assert.True(File.Exists(Data("Textbausteine", "Textbaustein3.rtf")));

        Manage<frmTemplateManager>("btnOpenTextBlock_Click", f =>
        {
            // The returned check is not kept; the test goes on the remaining entry and file
            // instead.
            Answer("Löschvorgang bestätigen", DialogResult.OK);
            Ctl<Button>(f, "btnDeleteTemplate").PerformClick();
            found = Found(f);
            f.Close();
        });
        // After the delete, one of the two text blocks is still found, and one file remains.
        Assert.Equal("1 Eintrag gefunden", found);
        Assert.Single(Directory.GetFiles(Path.Combine(Main.DataPath, "Textbausteine")));
    }

    [Fact]
    public void TextBlock_InsertedAtTheCaret()
    {
        Write("Gruß");
        SaveAs("btnSaveAsTextBlock_Click", "Gruß");
        Main.Click("btnNewLetter_Click");
        Write("Hallo, ");
        Manage<frmTemplateManager>("btnInsertTextBlock_Click", f =>
        {
            // In insert mode the manager hides its delete button.
            Assert.False(Ctl<Button>(f, "btnDeleteTemplate").Visible);
            Ctl<Button>(f, "btnGetTemplate").PerformClick();
        });
        Assert.Equal("Hallo, Gruß", Text.Trim());
        // Inserting a text block keeps the new letter's status.
        Assert.Equal("Neuer Brief", Status);
    }

    [Fact]
    public void NewLetter_StartsFromTheDefaultTemplate()
    {
        Write("Sehr geehrte Damen und Herren");
        SaveAs("btnSaveAsTemplate_Click", "Standard");
        // With both boxes ticked, every new letter starts from the default template's text.
        Manage<frmSetDefaultTemplate>("btnSetDefaultTemplate_Click", f =>
        {
            Ctl<CheckBox>(f, "chkDefaultTemplate").Checked = true;
            Ctl<CheckBox>(f, "chkAlwaysDefaultTemplate").Checked = true;
            Ctl<Button>(f, "btnSave").PerformClick();
        });
        Main.Click("btnNewLetter_Click");
        Assert.Equal("Sehr geehrte Damen und Herren", Text.Trim());
        // No file name is set, so the next save creates a new letter instead of overwriting the
        // template.
        Assert.Equal("", Main.Get<string>("CurrentFileName"));

        // A missing default template gives an empty letter.
        File.Delete(Data("Vorlagen", "Vorlage1.rtf"));
        Main.Click("btnNewLetter_Click");
        Assert.Equal("", Text.Trim());
    }

    [Fact]
    public void NothingSelectedOrMissingFile_LeavesTheDocument()
    {
        Write("Bleibt");
        // The managers are closed with no entry to take, and the name dialog is given an empty
        // name; none of these changes the document.
        Manage<frmLetterManager>("btnOpenLetter_Click", f => Ctl<Button>(f, "btnGetTemplate").PerformClick());
        Manage<frmTemplateManager>("btnInsertTextBlock_Click", f => Ctl<Button>(f, "btnGetTemplate").PerformClick());
        SaveAs("btnSaveAsTemplate_Click", "");
        Assert.Equal("Bleibt", Text.Trim());
        Assert.Equal("Neuer Brief", Status);

        SaveLetter("Weg");
        File.Delete(Data("Briefe", "Brief1.rtf"));
        Main.Click("btnNewLetter_Click");
        Func<bool> warned = null;
        Manage<frmLetterManager>("btnOpenLetter_Click", f =>
        {
            // For a missing file, the copy shows a box with an empty title and opening shows one
            // titled "KingNotes".
            Func<bool> copyWarned = Answer("", DialogResult.OK);
            Ctl<Button>(f, "btnCopyTemplate").PerformClick();
            Assert.True(copyWarned());
            warned = Answer("KingNotes", DialogResult.OK);
            Ctl<Button>(f, "btnGetTemplate").PerformClick();
        });
        Assert.True(warned());
        Assert.Equal("Neuer Brief", Status);
        // A separate DataController on the same data path reads the database directly.
        DataController dc = new DataController { KingNotesDatabasePath = Main.DataPath };
        dc.SetDocumentRepository();
        // The letter's row stays in the database even though its file is gone.
        Assert.Equal(1, dc.DocumentMan.GetDocumentList("").Rows.Count);
    }
}
