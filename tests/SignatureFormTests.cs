// Signatures: frmSignatures adds, changes and deletes a signature through its own buttons, on a copy of the
// Daten folder that Daten.targets lays out beside the test program.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WelleNex.KingNotes.BusinessLayer;
using WelleNex.KingNotes.GUI;
using Xunit;

public class SignatureFormTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own temp folder named by a
    /// fresh GUID and never shares a database copy with another test.
    /// </summary>
    readonly string Root = Path.Combine(Path.GetTempPath(), "kn-sig-" + Guid.NewGuid().ToString("N"));
    readonly DataController Dc = new DataController();
    readonly frmSignatures Form;

    public SignatureFormTests()
    {
        Directory.CreateDirectory(Root);
        // The tests change only this copy; the database in the Daten folder beside the test
        // program stays as it is.
        File.Copy(Path.Combine(Application.StartupPath, "Daten", PublicConst.KINGNOTES_DATABASE), Path.Combine(Root, PublicConst.KINGNOTES_DATABASE));
        Dc.KingNotesDatabasePath = Root;
        Dc.SetSignatureRepository();
        // The form gets the same SignatureMan the tests query, so whatever its buttons save can be
        // read back through Dc.
        Form = new frmSignatures(Dc.SignatureMan);
        // A Button's PerformClick does nothing unless the button can be selected, which needs it
        // to be visible, so the form is shown first.
        Form.Show();
    }

    public void Dispose()
    {
        Form.Dispose();
        Directory.Delete(Root, true);
    }

    /// <summary>
    /// Find also searches nested controls; Single throws if the name is missing or found twice, so
    /// a renamed control fails the test at once.
    /// </summary>
    T Ctl<T>(string name) where T : Control { return (T)Form.Controls.Find(name, true).Single(); }

    void Enter(string category, string title, string content)
    {
        Ctl<TextBox>("txtCategory").Text = category;
        Ctl<TextBox>("txtTitle").Text = title;
        Ctl<TextBox>("txtContent").Text = content;
        Ctl<Button>("btnSave").PerformClick();
    }

    // Answers the delete confirmation with the given button once it shows; the timer ticks inside the message box's loop.
    void Delete(DialogResult answer)
    {
        using (MainWindow.WhenShown<Form>(box => box.DialogResult = answer, f => f.Text == "Löschvorgang bestätigen"))
            Ctl<Button>("btnDelete").PerformClick();
    }

    [Fact]
    public void Form_AddsChangesAndDeletesSignature()
    {
        Enter("Geschäftlich", "Standard", "Mit freundlichen Grüßen\r\nIhr Team");
        Signature s = Assert.Single(Dc.SignatureMan.GetAllSignatures(""));
        Assert.Equal("Geschäftlich", s.Category);
        Assert.Equal("Mit freundlichen Grüßen\r\nIhr Team", s.Content);

        // The form still holds the saved signature, so this second save changes that record: the
        // ID stays and only one signature remains.
        Enter("Geschäftlich", "Standard O'Brien", "Viele Grüße");
        Signature changed = Assert.Single(Dc.SignatureMan.GetAllSignatures(""));
        Assert.Equal(s.ID, changed.ID);
        Assert.Equal("Standard O'Brien", changed.Name);
        Assert.Equal("Viele Grüße", changed.Content);

        Delete(DialogResult.OK);
        Assert.Empty(Dc.SignatureMan.GetAllSignatures(""));
        Assert.Equal("", Ctl<TextBox>("txtTitle").Text);
    }

    [Fact]
    public void Form_NeedsTitle_NewAddsAnother_CancelKeeps()
    {
        // A title of only a space is refused, so nothing is stored.
        Enter("Privat", " ", "Gruß");
        Assert.Empty(Dc.SignatureMan.GetAllSignatures(""));

        Enter("Privat", "Kurz", "Gruß");
        // btnNew clears the form, so the next save adds a second signature instead of changing
        // "Kurz".
        Ctl<Button>("btnNew").PerformClick();
        Assert.Equal("", Ctl<TextBox>("txtTitle").Text);
        Enter("Privat", "Lang", "Herzliche Grüße");
        Assert.Equal(new[] { "Kurz", "Lang" }, Dc.SignatureMan.GetAllSignatures("Title").Select(x => x.Name));

        // Cancelling the confirmation deletes nothing, so both signatures remain.
        Delete(DialogResult.Cancel);
        Assert.Equal(2, Dc.SignatureMan.GetAllSignatures("").Count);
    }
}
