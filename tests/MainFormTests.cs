// Start and editing: the main window opens on the laid-out data with the editor in pnlLetter, and the ribbon's
// editing buttons act on the letter.
using System;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using WelleNex.KingNotes.PresentationLayer;
using Xunit;

public class MainFormTests : IDisposable
{
    MainWindow main;
    /// <summary>
    /// The window is created on first use. That lets Start_OpensEditorOnLaidOutData put a window
    /// with a splash into the field before the property is read.
    /// </summary>
    MainWindow Main { get { return main ?? (main = new MainWindow()); } }

    /// <summary>
    /// Disposes only if a test made a window.
    /// </summary>
    public void Dispose() { if (main != null) main.Dispose(); }

    string SavedRtf()
    {
        // The file goes into the window's temp root, which its Dispose deletes.
        string file = System.IO.Path.Combine(Main.Root, "saved.rtf");
        Main.Get<DocumentController>("DocController").DocWriter.Save(file, "", ExportType.RTF);
        return System.IO.File.ReadAllText(file);
    }

    [Fact]
    public void Start_OpensEditorOnLaidOutData()
    {
        main = new MainWindow(splash: true);
        Panel letter = Main.Get<Panel>("pnlLetter");
        Assert.NotEmpty(letter.Controls);
        Assert.Equal(Main.DataPath.Replace('/', '\\'), Main.Get<string>("KingNotesDatabasePath").Replace('/', '\\'));
        Assert.Equal("Neuer Brief", Main.Get<RibbonLabel>("rlblStatusInfo").Text);
        Assert.NotEmpty(Main.Get<RibbonComboBox>("cboTextFormatFontName").Items);
    }

    /// <summary>
    /// Matches the \b control word only when no letter or digit follows, so \b0 (bold off) and
    /// words like \blue do not count as bold.
    /// </summary>
    const string Bold = @"\\b(?![a-z0-9])";

    [Fact]
    public void Bold_ChangesTheSavedLetter()
    {
        DocumentWriter writer = Main.Get<DocumentController>("DocController").DocWriter;
        writer.InsertText(@"{\rtf1 Hallo Welt}", TextType.RTFContent);
        writer.TextSelectAll();
        Assert.DoesNotMatch(Bold, SavedRtf());
        // The toggle state is set first, as a click would, before its handler runs.
        Main.Get<RibbonToggleButton>("btnTextFormatBold").Pressed = true;
        Main.Click("btnTextFormatBold_Click");
        Assert.Matches(Bold, SavedRtf());
    }

    [Theory]
    [InlineData("75%", "75%")]
    [InlineData("5", "10%")]
    [InlineData("800 %", "400%")]
    [InlineData("abc", "100%")]
    public void Zoom_ParsesAndBoundsTheComboText(string typed, string shown)
    {
        RibbonComboBox zoom = Main.Get<RibbonComboBox>("cboPageZoom");
        zoom.Text = typed;
        Main.Click("cbpPageZoom_ChangeCommited");
        Assert.Equal(shown, zoom.Text);
    }
}
