// E-mail: the settings dialog and its connection test, the open letter sent as PDF attachment and as HTML text,
// serial mail to the customers picked in frmCustomers, the mail program mode, and frmSetMail's field checks; each against
// an SmtpListener on 127.0.0.1. The [Mail] keys of the test folder's settings.ini are restored after each test.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using WelleNex.KingNotes.BusinessLayer;
using WelleNex.KingNotes.GUI;
using WelleNex.KingNotes.PresentationLayer;
using Xunit;
using PublicCode = WelleNex.KingNotes.BusinessLayer.PublicCode;

/// <summary>
/// Each test snapshots the mail settings, points them at its own listener, and writes the snapshot
/// back on Dispose.
/// </summary>
public class MailTests : IDisposable
{
    /// <summary>
    /// These keys are in the same order as the values UseListener writes and as the expected list
    /// in the settings test, which skips Password.
    /// </summary>
    static readonly string[] MailKeys = { "Mode", "DisplayName", "EmailAccount", "UserName", "Password", "HostName", "Port", "SSL" };
    /// <summary>
    /// Field initializers run before any test body, so the dictionary holds the values from before
    /// the test changed them.
    /// </summary>
    readonly Dictionary<string, string> Saved = MailKeys.ToDictionary(k => k, k => PublicCode.GetIniValue("Mail", k));
    readonly SmtpListener Smtp = new SmtpListener();

    public void Dispose()
    {
        Smtp.Dispose();
        // Every key is written back, changed or not, which leaves settings.ini as it was for the
        // next test.
        foreach (KeyValuePair<string, string> k in Saved) PublicCode.RefreshSettings("Mail", k.Key, k.Value);
    }

    void UseListener(string mode)
    {
        // Values by position: mode, display name, account, empty user name and password, loopback
        // host, the listener's port, and "0" for SSL off.
        string[] values = { mode, "KingNotes", "buero@example.de", "", "", "127.0.0.1", Smtp.Port.ToString(), "0" };
        for (int i = 0; i < MailKeys.Length; i++) PublicCode.RefreshSettings("Mail", MailKeys[i], values[i]);
    }

    static T Ctl<T>(Form f, string name) where T : Control { return MainWindow.Control<T>(f, name); }

    /// <summary>
    /// The port is passed as a string so a caller can pass a closed port or an invalid one.
    /// </summary>
    static void Fill(frmSetMail f, string port)
    {
        string[] names = { "txtDisplayName", "txtEmail", "txtUserName", "txtPassword", "txtHostName", "txtPort" };
        string[] values = { "KingNotes", "buero@example.de", "buero", "Geheim1!", "127.0.0.1", port };
        for (int i = 0; i < names.Length; i++) Ctl<TextBox>(f, names[i]).Text = values[i];
    }

    // "Verbindung testen", OK, and back: the result text of the test panel.
    static string ConnectionTest(frmSetMail f)
    {
        // The order matters: the panel is opened and the test run, then the result is read from
        // txtProcess before btnTestComplete returns to the form.
        Ctl<Button>(f, "btnTestConnection").PerformClick();
        Ctl<Button>(f, "btnDoTest").PerformClick();
        string result = Ctl<TextBox>(f, "txtProcess").Text;
        Ctl<Button>(f, "btnTestComplete").PerformClick();
        return result;
    }

    static DataGridViewRow Row(frmCustomers f, string email)
    {
        // Single throws when no row, or more than one, holds that address, so an unexpected data
        // copy fails here.
        return Ctl<DataGridView>(f, "kryptonDataGridView1").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ColEmail"].Value.ToString() == email);
    }

    /// <summary>
    /// The surrounding newlines anchor the match to a whole To header line. Single fails unless
    /// exactly one mail goes to that address.
    /// </summary>
    static string Mail(List<string> mails, string to) { return mails.Single(m => m.Contains("\nTo: " + to + "\n")); }

    // The decoded content of the part whose headers hold the marker (Mono's SmtpClient writes UTF-8 text and files as base64).
    static string Part(string mail, string marker)
    {
        // The marker locates the part's headers, the first blank line after it ends them, and +2
        // skips that blank line. If the marker is missing, IndexOf gets -1 as its start index and
        // throws.
        int start = mail.IndexOf("\n\n", mail.IndexOf(marker, StringComparison.OrdinalIgnoreCase)) + 2;
        int end = mail.IndexOf("\n\n", start);
        // The body runs to the next blank line, or to the end of the mail for the last part. Line
        // breaks inside the base64 are removed before decoding.
        string base64 = (end < 0 ? mail.Substring(start) : mail.Substring(start, end - start)).Replace("\n", "");
        return Encoding.UTF8.GetString(Convert.FromBase64String(base64));
    }

    // Answers each message box with OK and counts them, until disposed.
    sealed class MessageBoxes : IDisposable
    {
        public int Count;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, also inside a message box's modal loop.
        /// That lets it answer boxes that block the code that raised them.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };
        public MessageBoxes()
        {
            timer.Tick += delegate
            {
                // ToList copies the list first, because setting DialogResult closes a box and
                // changes OpenForms during the loop. A box already answered keeps a non-None
                // result and is not counted twice.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && MainWindow.IsShown(f)).ToList())
                    if (box.DialogResult == DialogResult.None) { Count++; box.DialogResult = DialogResult.OK; }
            };
            timer.Start();
        }
        public void Dispose() { timer.Dispose(); }
    }

    [Fact]
    public void Settings_ConnectionTestReportsSuccessAndFailure_SaveKeepsPasswordEncrypted()
    {
        UseListener("1");
        string success = null, failure = null;
        using (MainWindow main = new MainWindow())
        {
            // The action must be registered before Click, because the handler opens frmSetMail
            // modally and returns only after it closes.
            MainWindow.WhenShown<frmSetMail>(f =>
            {
                // The closed port makes the first connection test fail; the port is then switched
                // to the listener for the second.
                Fill(f, SmtpListener.ClosedPort().ToString());
                failure = ConnectionTest(f);
                Ctl<TextBox>(f, "txtPort").Text = Smtp.Port.ToString();
                success = ConnectionTest(f);
                Ctl<Button>(f, "btnSave").PerformClick();
            });
            main.Click("btnSettings_Click");
        }
        Assert.Contains("ERGEBNIS: FEHLGESCHLAGEN!", failure);
        Assert.Contains("ERGEBNIS: ERFOLGREICH!!", success);
        // Only the successful connection test sends a mail; the failed one reaches no listener.
        string test = Assert.Single(Smtp.Mails);
        Assert.Contains("\nTo: buero@example.de\n", test);
        Assert.Contains("\nSubject: KingNotes E-Mail-Test\n", test);
        Assert.Equal(new[] { "1", "KingNotes", "buero@example.de", "buero", "127.0.0.1", Smtp.Port.ToString(), "0" },
            MailKeys.Where(k => k != "Password").Select(k => PublicCode.GetIniValue("Mail", k)));
        // The stored password is a dash-separated sequence of number groups, not the typed text.
        Assert.Matches(@"^\d+(-\d+)+$", PublicCode.GetIniValue("Mail", "Password"));
        // A fresh form must read the stored value and show the typed password again.
        using (frmSetMail again = new frmSetMail(Path.Combine(Application.StartupPath, "Daten")))
        {
            again.Show();
            Assert.Equal("Geheim1!", Ctl<TextBox>(again, "txtPassword").Text);
        }
    }

    [Fact]
    public void Letter_SentToCurrentCustomer_AsPdfAttachmentAndAsHtmlText()
    {
        UseListener("1");
        using (MainWindow main = new MainWindow())
        using (MessageBoxes boxes = new MessageBoxes())
        {
            MainWindow.WhenShown<frmCustomers>(f =>
            {
                // Setting the current cell picks that customer, and btnGetSelection takes the
                // current row.
                Ctl<DataGridView>(f, "kryptonDataGridView1").CurrentCell = Row(f, "anna.schmidt@example.de").Cells[1];
                Ctl<Button>(f, "btnGetSelection").PerformClick();
            });
            main.Click("btnLoadCustomer_Click");
            // With the data preview on, the letter goes with the values it shows.
            main.Get<DocumentController>("DocController").DocWriter.InsertText("[Telefon Privat]", TextType.AddVariable);
            // Pressed is set before its handler runs, as the ribbon toggles it on a click.
            main.Get<RibbonToggleButton>("btnFillAllCustomerVariables").Pressed = true;
            main.Click("btnFillAllCustomerVariables_Click");
            main.Click("btnEmailSendPDF_Click");
            main.Click("btnEmailSendHTML_Click");
            // Each of the two sends raises one box.
            Assert.Equal(2, boxes.Count);
        }
        List<string> mails = Smtp.Mails;
        Assert.Equal(2, mails.Count);
        Assert.All(mails, m => Assert.Contains("\nTo: anna.schmidt@example.de\n", m));
        // mails[0] is the PDF send because it was made first. Its attachment decodes to a file
        // beginning with the PDF header.
        Assert.StartsWith("%PDF-", Part(mails[0], "filename=KingNotes-Brief.pdf"));
        string html = Part(mails[1], "Content-Type: text/html");
        Assert.Contains("Goethestraße 12", html);
        Assert.Contains("069 555123", html);
    }

    [Fact]
    public void SerialMail_OneMailPerCustomer_WithItsOwnValues()
    {
        UseListener("1");
        string text = "";
        using (MainWindow main = new MainWindow())
        using (MessageBoxes boxes = new MessageBoxes())
        {
            DocumentWriter writer = main.Get<DocumentController>("DocController").DocWriter;
            writer.InsertText(@"{\rtf1 Guten Tag }", TextType.RTFContent);
            writer.InsertText("[Nachname]", TextType.AddVariable);
            MainWindow.WhenShown<frmCustomers>(f =>
            {
                // Setting the first cell to "1" ticks the row for serial mail; two customers are
                // picked this way.
                Row(f, "thomas.mueller@example.de").Cells[0].Value = "1";
                Row(f, "info@baeckerei-huber.example").Cells[0].Value = "1";
                Ctl<Button>(f, "btnGetSelection").PerformClick();
            });
            main.Click("rbbMEInline_Click");
            // The serial run raises one box in all, not one per mail.
            Assert.Equal(1, boxes.Count);
            string file = Path.Combine(main.Root, "brief.txt");
            // The letter is exported after sending to show what text it holds once the run is
            // over.
            writer.Export(file, "", ExportType.Text);
            text = File.ReadAllText(file);
        }
        List<string> mails = Smtp.Mails;
        Assert.Equal(2, mails.Count);
        Assert.Contains("Guten Tag Müller", Part(Mail(mails, "thomas.mueller@example.de"), "Content-Type: text/html"));
        Assert.Contains("Guten Tag Huber", Part(Mail(mails, "info@baeckerei-huber.example"), "Content-Type: text/html"));
        Assert.Contains("Guten Tag [Nachname]", text);   // the letter gets its variable names back
    }

    [Fact]
    public void MailProgramMode_FormKeepsIt_SendingUsesTheEditorsEmptySend()
    {
        // Mode "0" is the mail program mode, which the form shows as rbMapi.
        UseListener("0");
        bool mapi = false;
        using (MainWindow main = new MainWindow())
        using (MessageBoxes boxes = new MessageBoxes())
        {
            MainWindow.WhenShown<frmSetMail>(f =>
            {
                mapi = Ctl<RadioButton>(f, "rbMapi").Checked;
                // In this mode the changed host name is not written, as the HostName assert after
                // the window closes shows.
                Ctl<TextBox>(f, "txtHostName").Text = "mail.example.de";
                Ctl<Button>(f, "btnSave").PerformClick();
            });
            main.Click("btnSettings_Click");
            main.Click("btnEmailSendPDF_Click");
            // No box appears and no mail reaches the listener, so sending in this mode does not go
            // through SMTP.
            Assert.Equal(0, boxes.Count);
        }
        Assert.True(mapi);
        Assert.Equal("0", PublicCode.GetIniValue("Mail", "Mode"));
        Assert.Equal("127.0.0.1", PublicCode.GetIniValue("Mail", "HostName"));   // only Mode is written in this mode
        Assert.Empty(Smtp.Mails);
    }

    [Theory]
    [InlineData("txtDisplayName", "")]
    [InlineData("txtEmail", "")]
    [InlineData("txtEmail", "buero(at)example.de")]
    [InlineData("txtPort", "25a")]
    public void SettingsForm_RefusesBadField(string field, string value)
    {
        UseListener("1");
        using (frmSetMail f = new frmSetMail(Path.Combine(Application.StartupPath, "Daten")))
        {
            f.Show();
            // All fields are first made valid, so only the one under test can block the save.
            Fill(f, "587");
            Ctl<TextBox>(f, field).Text = value;
            Ctl<Button>(f, "btnSave").PerformClick();
            // A refused save keeps the form open.
            Assert.True(f.Visible);
            // The private errorProvider1 field is read by reflection to see the message set on the
            // bad field.
            ErrorProvider errors = (ErrorProvider)typeof(frmSetMail).GetField("errorProvider1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            Assert.NotEqual("", errors.GetError(Ctl<TextBox>(f, field)));
        }
        // The ini still holds the listener's port and the empty UserName from UseListener, so the
        // refused save wrote nothing.
        Assert.Equal(Smtp.Port.ToString(), PublicCode.GetIniValue("Mail", "Port"));
        Assert.Equal("", PublicCode.GetIniValue("Mail", "UserName"));
    }
}
