// Editor: DocumentController and its DocWriter as the main window uses them, on a shown form (under xvfb).
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Keyoti.RapidSpell.TX;
using TXTextControl;
using PdfSharp.Pdf.IO;
using WelleNex.KingNotes.PresentationLayer;
using Xunit;

/// <summary>
/// Each test builds a fresh temp folder, a shown host form and a DocumentController whose editor
/// lives in a panel filling that form. Dispose removes both, so no file or window carries over to
/// the next test.
/// </summary>
public class EditorTests : IDisposable
{
    /// <summary>
    /// The GUID in the name keeps each instance's folder apart. Dispose deletes it recursively,
    /// together with every file the test saved.
    /// </summary>
    readonly string Dir = Path.Combine(Path.GetTempPath(), "kn-ed-" + Guid.NewGuid().ToString("N"));
    readonly Form Host = new Form();
    readonly DocumentController Doc = new DocumentController();

    public EditorTests()
    {
        Directory.CreateDirectory(Dir);
        Panel panel = new Panel { Dock = DockStyle.Fill };
        Host.Controls.Add(panel);
        // The form is shown before the controller gets its panel, so the editor is created on a
        // visible window. The caret and pixel-position checks rely on that.
        Host.Show();
        Doc.MainControl = panel;
    }

    public void Dispose() { Host.Dispose(); Directory.Delete(Dir, true); }

    DocumentWriter Dw { get { return Doc.DocWriter; } }

    string In(string name) { return Path.Combine(Dir, name); }

    /// <summary>
    /// Saves as RTF with an empty second argument and reads the file back as plain text, so asserts
    /// can look for raw RTF control words.
    /// </summary>
    string SavedRtf(string name)
    {
        Dw.Save(In(name), "", ExportType.RTF);
        return File.ReadAllText(In(name));
    }

    [Fact]
    public void FormattingTheSelectionChangesWhatSaveWrites()
    {
        TextFormatState state = new TextFormatState();
        // The handler keeps only the last TextState raised, so the asserts see the state after the
        // final formatting call.
        Dw.TxtSelect += (s, e) => state = e.TextState;
        Dw.InsertText(@"{\rtf1 Sehr geehrte Damen und Herren}", TextType.RTFContent);
        string before = SavedRtf("a.rtf");
        Dw.TextSelectAll();
        Dw.TextFormatBold(true);
        Dw.TextFormatFontSize(16);
        Dw.TextFormatForeColor(Color.Red);
        Dw.TextAlignCenter();
        string after = SavedRtf("b.rtf");
        // Checking the unformatted save first shows that \qc comes from TextAlignCenter and not
        // from the default paragraph.
        Assert.DoesNotContain(@"\qc", before);
        // RTF font sizes are in half points, so size 16 is written as \fs32. Red becomes the first
        // color table entry, hence \cf1 and \red255\green0\blue0.
        Assert.Contains(@"\fs32\b\cf1 Sehr geehrte", after);
        Assert.Contains(@"\red255\green0\blue0", after);
        Assert.Contains(@"\qc", after);
        Assert.True(state.Bold);
        Assert.True(state.Center);
        Assert.Equal("16", state.FontSize);
    }

    [Fact]
    public void AVariableIsFilledByReplaceVariablesAlsoAfterSaveAndLoad()
    {
        Dw.InsertText(@"{\rtf1 Hallo }", TextType.RTFContent);
        Dw.InsertText("Vorname", TextType.AddVariable);
        // The text before the U+0005 character is the value; the text after it names the variable
        // to fill.
        Dw.InsertText("Erika\u0005Vorname", TextType.ReplaceVariables);
        Assert.Equal("Hallo Erika", Doc.DocContent);
        Dw.Save(In("v.rtf"), "", ExportType.RTF);
        // Reloading and replacing again shows that the variable field survives the RTF round trip
        // and can still be filled with a new value.
        Dw.Load(In("v.rtf"), ExportType.RTF);
        Dw.InsertText("Max\u0005Vorname", TextType.ReplaceVariables);
        Assert.Equal("Hallo Max", Doc.DocContent);
    }

    [Fact]
    public void LoadThenSaveKeepsTheText()
    {
        File.WriteAllText(In("word.rtf"), @"{\rtf1\ansi{\fonttbl{\f0 Arial;}}\f0\fs24 Gr\'fc\'dfe an {\b Frau M\'fcller}\par 10 \u8364? und \u8222?Zitat\u8220?\par}");
        Dw.Load(In("word.rtf"), ExportType.RTF);
        string text = "Grüße an Frau Müller\n10 € und „Zitat“\n";
        Assert.Equal(text, Doc.DocContent);
        string saved = SavedRtf("saved.rtf");
        // Clearing first makes the second Load start from an empty editor, so the equal text can
        // only come from the saved file.
        Dw.TextClear();
        Dw.Load(In("saved.rtf"), ExportType.RTF);
        Assert.Equal(text, Doc.DocContent);
        Assert.Contains(@"\b Frau M\'fcller", saved);
    }

    [Fact]
    public void ExportWritesReadableHtmlTextWordAndPdf()
    {
        Dw.InsertText(@"{\rtf1 Brief an {\b Frau M\'fcller}\par Zweite Zeile}", TextType.RTFContent);
        Dw.Export(In("x.html"), "", ExportType.Html);
        Dw.Export(In("x.txt"), "", ExportType.Text);
        Dw.Export(In("x.doc"), "", ExportType.MSWord);
        Dw.Export(In("x.pdf"), "", ExportType.PDF);
        string html = File.ReadAllText(In("x.html"));
        Assert.Contains("<b>Frau Müller</b>", html);
        Assert.Contains("Zweite Zeile</span></p>", html);
        Assert.Equal("Brief an Frau Müller" + Environment.NewLine + "Zweite Zeile", File.ReadAllText(In("x.txt")));
        Assert.StartsWith(@"{\rtf1", File.ReadAllText(In("x.doc")));
        // Import mode is enough to count pages; the two short lines must fit on one page.
        using (var pdf = PdfReader.Open(In("x.pdf"), PdfDocumentOpenMode.Import)) Assert.Equal(1, pdf.PageCount);
    }

    // Typing as the keyboard does: each character (Enter as '\r') and key goes through the editor's window procedure.
    TextControl Tx { get { return Find<TextControl>(Host); } }
    static T Find<T>(Control parent) where T : Control
    {
        // Searches depth-first over the child controls and returns the first control of type T, or
        // null when no branch holds one.
        foreach (Control c in parent.Controls) { T found = c as T ?? Find<T>(c); if (found != null) return found; }
        return null;
    }
    void Send(int message, int key)
    {
        // WM_CHAR (0x0102) and WM_KEYDOWN (0x0100) go straight into the protected WndProc, reached
        // by reflection on RichTextBox. This works only because the editor control is a
        // RichTextBox instance, and Invoke wraps any exception in TargetInvocationException.
        typeof(RichTextBox).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Tx, new object[] { Message.Create(Tx.Handle, message, (IntPtr)key, IntPtr.Zero) });
        // Pumping messages after each key lets the editor finish the change before the next
        // character arrives.
        Application.DoEvents();
    }
    /// <summary>
    /// Enter is sent as '\r' because that is the character the keyboard delivers, not '\n'.
    /// </summary>
    void Type(string text) { foreach (char c in text) Send(0x0102, c == '\n' ? '\r' : c); }

    [Fact]
    public void SelectAllAndDeleteOverFormattedTextEmptiesTheLetter()
    {
        Tx.Focus();
        Type("Erste Zeile\nZweite");
        Dw.TextSelectAll();
        Dw.TextFormatBold(true);
        // Collapsing the selection at offset 3 and then selecting all again means Delete acts on a
        // fresh selection, not on the one that was made bold.
        Tx.Select(3, 0);
        Dw.TextSelectAll();
        Send(0x0100, (int)Keys.Delete);
        // After deleting, typing must still land in the editor and be its only content.
        Assert.Equal("", Doc.DocContent);
        Type("Neu");
        Assert.Equal("Neu", Doc.DocContent);
    }

    [Fact]
    public void TypingAParagraphLongerThanALineKeepsIt()
    {
        Tx.Focus();
        string text = "Ein Satz, der weiter geht. Ein Satz, der weiter geht. Ein Satz, der weiter geht. Ein Satz, der weiter geht.";
        Type(text);
        // The last character sits lower than the first only if the paragraph wrapped onto a second
        // line.
        Assert.True(Tx.GetPositionFromCharIndex(text.Length - 1).Y > Tx.GetPositionFromCharIndex(0).Y);
        Assert.Equal(text, Doc.DocContent);
    }

    [Fact]
    public void ASavedLetterReopensInItsFontWithItsLineSpacing()
    {
        Tx.Focus();
        Type("Erste Zeile\nZweite Zeile");
        // "Erste Zeile" has 11 characters and the paragraph break is index 11, so index 12 is the
        // first character of the second line. Its Y gives the line spacing that must survive the
        // reload.
        int second = Tx.GetPositionFromCharIndex(12).Y;
        string saved = SavedRtf("brief.rtf");
        // Typed text takes the default font, saved as Arial with \fs18, which is 9 points counted
        // in half points.
        Assert.Contains(@"{\f0\fnil Arial;}", saved);
        Assert.Contains(@"{\f0\fs18 Erste Zeile\par}", saved);
        Dw.TextClear();
        Dw.Load(In("brief.rtf"), ExportType.RTF);
        Assert.Equal(second, Tx.GetPositionFromCharIndex(12).Y);
        // Saving the reloaded letter must give exactly the same RTF, so load and save stay stable
        // over repeated round trips.
        Assert.Equal(saved, SavedRtf("again.rtf"));
    }

    [Fact]
    public void TextAfterAPictureKeepsTheFormatBeforeIt_ThePictureItsRoom()
    {
        // The bitmap's 40-pixel height is the room the final assert expects above the second line.
        using (Bitmap picture = new Bitmap(60, 40)) picture.Save(In("bild.png"), System.Drawing.Imaging.ImageFormat.Png);
        Tx.Focus();
        Type("Vorher ");
        Dw.InsertPicture(In("bild.png"));
        Type(" Nachher");
        Dw.InsertPicture(In("bild.png"));
        Dw.InsertText("Vorname", TextType.AddVariable);
        Type("\nZeile");
        Dw.Export(In("bild.html"), "", ExportType.Html);
        string html = File.ReadAllText(In("bild.html"));
        // Text typed after a picture, and a variable inserted after one, must carry the same Arial
        // 9pt span as the text before the first picture.
        Assert.Contains("<span style=\"font-family:'Arial';font-size:9pt\"> Nachher</span>", html);
        Assert.Contains("<span style=\"font-family:'Arial';font-size:9pt\">Vorname</span>", html);
        // The second line starts below the pictures (40 pixels high) of the first.
        Assert.True(Tx.GetPositionFromCharIndex(Doc.DocContent.IndexOf("Zeile")).Y >= 40);
    }

    [Fact]
    public void SpellCheckFindsAMisspelledGermanWordAndChangesIt()
    {
        Dw.InsertText(@"{\rtf1 Das ist ein Fehlr im Brief.}", TextType.RTFContent);
        string found = null;
        // The hook takes the place of the modal dialog. It records the reported word, requires the
        // suggestion, and applies it as the user's change.
        RapidSpellDialog.RunDialog = f => { found = f.Word; Assert.Contains("Fehler", f.Suggestions); f.ChangeTo("Fehler"); return DialogResult.OK; };
        // Resetting the hook in finally restores the real dialog for later code, even when an
        // assert inside the hook throws.
        try { Dw.SpellCheck(); }
        finally { RapidSpellDialog.RunDialog = null; }
        Assert.Equal("Fehlr", found);
        Assert.Equal("Das ist ein Fehler im Brief.", Doc.DocContent);
    }
}
