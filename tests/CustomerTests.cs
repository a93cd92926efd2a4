// Customers and output: address blocks through frmCustomers/frmDistributors, variables and preview, serial letter,
// export; then the filter rules. The old variant (main.mdb) is laid out as "WelleNex <next year>", found before "WelleNex 2015".
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using Mono.Data.Sqlite;
using WelleNex.KingNotes.BusinessLayer;
using WelleNex.KingNotes.GUI;
using WelleNex.KingNotes.PresentationLayer;
using Xunit;
using PublicCode = WelleNex.KingNotes.BusinessLayer.PublicCode;

/// <summary>
/// Each test builds its own MainWindow, after laying out the old variant when a theory asks for it,
/// and Dispose removes both. Because xUnit creates a new instance for every test, the old-variant
/// folder of one case never leaks into the next.
/// </summary>
public class CustomerTests : IDisposable
{
    /// <summary>
    /// Computed per instance from the parent of the startup folder. For example, a startup path of
    /// /opt/app/bin gives /opt/app/"WelleNex " plus next year's number.
    /// </summary>
    readonly string OldKB = Path.Combine(Path.GetDirectoryName(Application.StartupPath), "WelleNex " + (DateTime.Now.Year + 1));
    MainWindow Main;

    public void Dispose()
    {
        // Main stays null in the tests that build frmCustomers directly without Open.
        if (Main != null) Main.Dispose();
        // The Filters theory calls LayOut without Open, so the folder can exist even when Main is
        // null.
        if (Directory.Exists(OldKB)) Directory.Delete(OldKB, true);
    }

    /// <summary>
    /// Does nothing for the current variant. For the old one, it creates Database/main.mdb under
    /// OldKB and fills it from the main.mdb.sql script in the startup folder.
    /// </summary>
    void LayOut(bool oldVariant)
    {
        if (!oldVariant) return;
        string db = Path.Combine(OldKB, "Database", "main.mdb");
        // Creates OldKB and its Database folder in one call, because SQLite cannot create the file
        // inside a missing folder.
        Directory.CreateDirectory(Path.GetDirectoryName(db));
        using (SqliteConnection conn = new SqliteConnection("Data Source=" + db))
        using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.Combine(Application.StartupPath, "main.mdb.sql")), conn))
        {
            // Opening creates the empty database file, and the whole script then runs as a single
            // command.
            conn.Open();
            cmd.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// The database is laid out first, so it is already there when the MainWindow is constructed.
    /// </summary>
    void Open(bool oldVariant)
    {
        LayOut(oldVariant);
        Main = new MainWindow();
    }

    /// <summary>
    /// Both properties go through the DocController field on every read, so they reflect whatever
    /// the last handler did.
    /// </summary>
    DocumentWriter Writer { get { return Main.Get<DocumentController>("DocController").DocWriter; } }
    /// <summary>
    /// Line endings are normalised so expected blocks can be written with \n. For example, "A\r\nB"
    /// becomes "A\nB".
    /// </summary>
    string Text { get { return Main.Get<DocumentController>("DocController").DocContent.Replace("\r\n", "\n"); } }

    static T Ctl<T>(Form f, string name) where T : Control { return MainWindow.Control<T>(f, name); }

    /// <summary>
    /// Only sets Checked to true, so ticking an already ticked box raises no CheckedChanged.
    /// </summary>
    static void Tick(Form f, string box) { Ctl<CheckBox>(f, box).Checked = true; }

    static void Pick(Form f, string combo, string value)
    {
        ComboBox c = Ctl<ComboBox>(f, combo);
        // FindStringExact ignores case and returns -1 for a missing entry. Setting SelectedIndex
        // to -1 clears the selection instead of throwing, so a wrong value shows up as a wrong
        // filter result.
        c.SelectedIndex = c.FindStringExact(value);
    }

    static List<string> Rows(Form f, string column)
    {
        // Every cell in the named column must hold a value, since ToString is called on each one.
        return Ctl<DataGridView>(f, "kryptonDataGridView1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToList();
    }

    static void TakeRow(Form f, int row)
    {
        DataGridView grid = Ctl<DataGridView>(f, "kryptonDataGridView1");
        // DataGridView refuses an invisible cell as CurrentCell, so the first visible cell of the
        // row is used. The button then takes the row that is now current.
        grid.CurrentCell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        Ctl<Button>(f, "btnGetSelection").PerformClick();
    }

    /// <summary>
    /// The ZIP range and the country together leave a single company; its row is taken, and the
    /// load handler puts customer 3 and its address block into the letter.
    /// </summary>
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void Customer_PickedByFilter_GivesAddressBlock(bool oldVariant)
    {
        Open(oldVariant);
        // Registered before the click that shows the dialog; the callback runs while the form is
        // open.
        MainWindow.WhenShown<frmCustomers>(f =>
        {
            Tick(f, "chkZIP");
            Ctl<RadioButton>(f, "rbZipBetween").Checked = true;
            // ZIPs compare as text, so "70565" lies between "70000" and "80000" while "80331" does
            // not.
            Ctl<TextBox>(f, "txtFromValue").Text = "70000";
            Ctl<TextBox>(f, "txtToValue").Text = "80000";
            Tick(f, "chkFilterCountry");
            Pick(f, "cboCountry", "Deutschland");
            Ctl<Button>(f, "btnFindCustomersWithFilter").PerformClick();
            Assert.Equal(new[] { "Maier & Söhne KG" }, Rows(f, "ColFirma"));
            TakeRow(f, 0);
        });
        Main.Click("btnLoadCustomer_Click");
        Assert.Equal("3", Main.Get<Customer>("CurrentCustomer").ID);
        // Contains rather than Equal, because the letter may hold more than the address block.
        Assert.Contains("Maier & Söhne KG\nFirma Klaus Maier\nIndustriestraße 45\n70565 Stuttgart\nDeutschland", Text);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void Distributor_PickedByFilter_GivesAddressBlock(bool oldVariant)
    {
        Open(oldVariant);
        MainWindow.WhenShown<frmDistributors>(f =>
        {
            Tick(f, "chkCity");
            Pick(f, "cboCity", "Bremen");
            Ctl<Button>(f, "btnFindDistributorsWithFilter").PerformClick();
            // The city filter on its own leaves exactly one distributor row.
            Assert.Single(Rows(f, "ColFirma"));
            TakeRow(f, 0);
        });
        Main.Click("btnLoadDistributor_Click");
        Assert.Contains("Softwarehaus Nord AG\nFirma\nAm Wall 101\n28195 Bremen\nDeutschland", Text);
    }

    // The serial letter's customer dialog: the "Gastronomie" group, all ticked, then the given button.
    static Action<frmCustomers> PickGastronomy(string button)
    {
        // Returns a callback instead of acting, so it can go straight to WhenShown or be called
        // inside another callback, as the print test does.
        return f =>
        {
            Tick(f, "chkFilterGroup");
            Pick(f, "cboGroup", "Gastronomie");
            Ctl<Button>(f, "btnFindCustomersWithFilter").PerformClick();
            // Ticked after the search, so only the rows the group filter left are picked.
            Tick(f, "chkSelectAll");
            Ctl<Button>(f, button).PerformClick();
        };
    }

    void InsertVariable(string menu, string name)
    {
        // Single throws unless exactly one entry in the menu has that text.
        RibbonButton item = Main.Get<RibbonMenu>(menu).Items.OfType<RibbonButton>().Single(b => b.Text == name);
        // Runs the private click handler through reflection, with the menu entry as sender, as a
        // real click on it would.
        typeof(MainForm).GetMethod("VariableButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Main.Form, new object[] { item, EventArgs.Empty });
    }

    void Preview(bool on)
    {
        // Pressed is set before the handler runs, so the handler sees the wanted state.
        Main.Get<RibbonToggleButton>("btnFillAllCustomerVariables").Pressed = on;
        Main.Click("btnFillAllCustomerVariables_Click");
    }

    [Fact]
    public void Variables_PreviewedForTwoCustomers()
    {
        Open(false);
        InsertVariable("cboVariables2", "[Firma]");
        // Puts ", " between the two variables; Trim below drops the line end the editor adds.
        Writer.InsertText(@"{\rtf1 , }", TextType.RTFContent);
        InsertVariable("rbmProgramVariables", "[Datum]");
        // Before the preview starts, both placeholders stay literal.
        Assert.Equal("[Firma], [Datum]", Text.Trim());

        // Registered before the serial-letter click, which opens the customer dialog.
        MainWindow.WhenShown(PickGastronomy("btnGetSelection"));
        Main.Click("rbtSerienbrief_Click");
        C1.Win.C1Input.C1DbNavigator nav = Main.Get<C1.Win.C1Input.C1DbNavigator>("CustomerNavigator");
        Assert.True(nav.Visible);
        // GetDate gives the expected value of [Datum], so the check holds on any day.
        Assert.Equal("Alpenblick Hotel GmbH, " + PublicCode.GetDate(), Text.Trim());
        // Moving the navigator to position 1 fills the letter with the second picked customer.
        nav.Position = 1;
        Assert.Equal("Bäckerei Huber GmbH, " + PublicCode.GetDate(), Text.Trim());

        // Switching the preview off restores the placeholders and hides the navigator.
        Preview(false);
        Assert.Equal("[Firma], [Datum]", Text.Trim());
        Assert.False(nav.Visible);
        // Switched on again, the preview shows the current customer alone.
        Preview(true);
        Assert.Single(Main.Get<List<Customer>>("PreviewCustomers"));
    }

    // Answers Mono's save dialog (a form titled as the dialog) with the file name and its Save button. The dialog opens in
    // the folder that ~/.mono/mwf_config remembers, or on a Desktop folder when that one is gone, and Save refuses a missing
    // folder with a message box: the tests' dialogs open in the output folder, and such a message box fails the test.
    static void AnswerSaveDialog(string file)
    {
        // MWFConfig is internal to Mono's Windows Forms assembly, so it is reached by reflection.
        // SetValue is static, hence the null target. It is set on every call, before the export
        // handler opens the dialog.
        typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue")
            .Invoke(null, new object[] { "FileDialog", "LastFolder", Application.StartupPath });
        MainWindow.WhenShown<Form>(box =>
        {
            // The file-name box is the ComboBox of exactly that type whose text holds no "*",
            // which rules out the file-type filter box.
            box.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("*")).Text = file;
            string refused = null;
            // Any message box raised by the Save click has its text recorded and is closed, so the
            // test does not hang on it.
            using (MainWindow.WhenShown<Form>(m => { refused = MainWindow.MessageText(m); m.Close(); }, m => m.GetType().Name == "MessageBoxForm"))
                box.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            // Throwing inside the callback turns Mono's refusal text into the test failure.
            if (refused != null) throw new InvalidOperationException(refused);
        }, f => f.Text == "Exportieren...");
    }

    /// <summary>
    /// One letter text goes through four export handlers; each writes Brief.&lt;extension&gt; under
    /// Main.Root, and each file must contain the text.
    /// </summary>
    [Fact]
    public void Export_EachFormatHoldsTheLetter()
    {
        Open(false);
        Writer.InsertText(@"{\rtf1 Sehr geehrte Damen und Herren}", TextType.RTFContent);
        foreach (string[] job in new[] { new[] { "btnExportText_Click", "txt" }, new[] { "btnExportHTML_Click", "html" },
            new[] { "btnExportMSWord_Click", "doc" }, new[] { "btnExportPDF_Click", "pdf" } })
        {
            string file = Path.Combine(Main.Root, "Brief." + job[1]);
            // The answer is registered before the handler that opens the save dialog.
            AnswerSaveDialog(file);
            Main.Click(job[0]);
            string content = File.ReadAllText(file);
            // The PDF holds its text in "(…) Tj" pieces.
            if (job[1] == "pdf") content = string.Concat(Regex.Matches(content, @"\((.*?)\) Tj").Cast<Match>().Select(m => m.Groups[1].Value));
            Assert.Contains("Sehr geehrte Damen und Herren", content);
        }
    }

    // Mono's PrintDocument.Print wants an installed printer (CUPS) even to preview: this one prints its pages onto bitmaps
    // when printing begins, then ends Mono's run.
    class BitmapPrinter : PrintDocument
    {
        /// <summary>
        /// Each page is kept as Base64 PNG text, so two pages can be compared with plain string
        /// equality.
        /// </summary>
        public readonly List<string> Pages = new List<string>();
        /// <summary>
        /// Counts print runs, one for each Print call that reaches OnBeginPrint.
        /// </summary>
        public int Copies;

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            PrintPageEventArgs page;
            // Renders pages until the document's PrintPage handler leaves HasMorePages false,
            // giving each page a fresh bitmap and Graphics.
            do
            {
                using (Bitmap bmp = new Bitmap(850, 1100))
                using (Graphics g = Graphics.FromImage(bmp))
                using (MemoryStream png = new MemoryStream())
                {
                    // Margin and page bounds are both the whole bitmap.
                    page = new PrintPageEventArgs(g, new Rectangle(0, 0, 850, 1100), new Rectangle(0, 0, 850, 1100), DefaultPageSettings);
                    OnPrintPage(page);
                    bmp.Save(png, ImageFormat.Png);
                    Pages.Add(Convert.ToBase64String(png.ToArray()));
                }
            } while (page.HasMorePages);
            // The run is counted before it is cancelled, so a cancelled run still counts as one
            // copy.
            Copies++;
            e.Cancel = true;
        }
    }

    /// <summary>
    /// The dialog's print-all path supplies the two picked customers. Each one's variable string,
    /// from the private GetVariablesString, is then printed to the bitmap printer, giving two
    /// copies of one page each.
    /// </summary>
    [Fact]
    public void SerialLetter_PrintsOneCopyPerCustomer()
    {
        Open(false);
        InsertVariable("cboVariables2", "[Firma]");
        List<Customer> picked = null;
        // The list is read inside the callback, while the form is still open.
        MainWindow.WhenShown<frmCustomers>(f => { PickGastronomy("btnPrintAll")(f); picked = f.WelleNexCustomerList; });
        // Without a printer the handler's own PrintDocuments fail (logged); the same call then prints to the test's printer.
        Main.Click("rbtSerienbrief_Click");
        Assert.Equal(2, picked.Count);

        BitmapPrinter printer = new BitmapPrinter();
        MethodInfo vars = typeof(MainForm).GetMethod("GetVariablesString", BindingFlags.NonPublic | BindingFlags.Instance);
        foreach (Customer c in picked) Writer.Print("", (string)vars.Invoke(Main.Form, new object[] { c }), printer);
        Assert.Equal(2, printer.Copies);
        Assert.Equal(2, printer.Pages.Count);
        // The two pages differ, which shows that each customer's values reached the rendered page.
        Assert.NotEqual(printer.Pages[0], printer.Pages[1]);
        // Printing fills the variables only on the printed pages; the document keeps the
        // placeholder.
        Assert.Equal("[Firma]", Text.Trim());
    }

    // Dark pixels in the tick cell of the row, as the grid draws it.
    static int Ink(DataGridView grid, int row)
    {
        // With cutOverflow false the whole cell is returned; a row that is not displayed gives an
        // empty rectangle, and so a count of 0.
        Rectangle cell = grid.GetCellDisplayRectangle(0, row, false);
        using (Bitmap bmp = new Bitmap(grid.Width, grid.Height))
        {
            // The whole grid is drawn the way it appears on screen, then only pixels darker than
            // the 0.3 brightness threshold inside the tick cell are counted.
            grid.DrawToBitmap(bmp, new Rectangle(Point.Empty, grid.Size));
            int n = 0;
            for (int x = cell.Left; x < cell.Right; x++)
                for (int y = cell.Top; y < cell.Bottom; y++)
                    if (bmp.GetPixel(x, y).GetBrightness() < 0.3) n++;
            return n;
        }
    }

    [Fact]
    public void SerialLetterPick_ShowsTicksAndAClickUnticks()
    {
        // The dialog is built directly, without MainWindow, on the database path that PublicCode
        // reports.
        using (frmCustomers f = new frmCustomers(PublicCode.GetWelleNexDatabasePath(), true, true))
        {
            f.Show();
            DataGridView grid = Ctl<DataGridView>(f, "kryptonDataGridView1");
            // A per-row baseline taken before anything is ticked; ticks are detected as more dark
            // pixels than this.
            int[] unticked = Enumerable.Range(0, grid.RowCount).Select(r => Ink(grid, r)).ToArray();
            Tick(f, "chkSelectAll");
            Assert.All(Enumerable.Range(0, unticked.Length), r => Assert.True(Ink(grid, r) > unticked[r]));

            // A click on the ticked box of a row that is not the current one: the row is no longer picked.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            // The click goes to the centre of row 1's tick cell.
            Rectangle box = grid.GetCellDisplayRectangle(0, 1, false);
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, box.X + box.Width / 2, box.Y + box.Height / 2, 0);
            // Raises down, up and click through the protected handlers, the order a real mouse
            // click produces.
            foreach (string handler in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(DataGridView).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { click });
            // Row 1 is no longer the current row when it is measured again.
            grid.CurrentCell = grid.Rows[2].Cells[1];
            // Row 1 draws exactly as it did before select-all, meaning its tick is gone.
            Assert.Equal(unticked[1], Ink(grid, 1));
            Ctl<Button>(f, "btnGetSelection").PerformClick();
            // Every row except the unticked one is taken.
            Assert.Equal(unticked.Length - 1, f.WelleNexCustomerList.Count);
        }
    }

    /// <summary>
    /// Runs against the database that PublicCode finds, after laying out the old variant when the
    /// case asks for it.
    /// </summary>
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void Filters_ZipRangeProductAndSort(bool oldVariant)
    {
        LayOut(oldVariant);
        using (frmCustomers f = new frmCustomers(PublicCode.GetWelleNexDatabasePath(), false, false))
        {
            f.Show();
            // Sort: Firma, then Nachname; the grid's stored "Customer" column sort is not used in SQL.
            Assert.Equal(new[] { "Müller Thomas", "Schmidt Anna", "Alpenblick Hotel GmbH", "Bäckerei Huber GmbH", "Maier & Söhne KG" }, Rows(f, "ColCustomer"));

            // ZIP compares text: "6020" is below "7", BETWEEN holds both ends, a missing bound leaves the ZIP out.
            Tick(f, "chkZIP");
            Ctl<RadioButton>(f, "rbZipSmall").Checked = true;
            // "01067", "60313" and "6020" all sort below "7" as text.
            Ctl<TextBox>(f, "txtSmallerAs").Text = "7";
            Ctl<Button>(f, "btnFindCustomersWithFilter").PerformClick();
            Assert.Equal(new[] { "01067", "60313", "6020" }, Rows(f, "ColPLZ"));
            Ctl<RadioButton>(f, "rbZipBetween").Checked = true;
            Ctl<TextBox>(f, "txtFromValue").Text = "60313";
            Ctl<TextBox>(f, "txtToValue").Text = "80331";
            Ctl<Button>(f, "btnFindCustomersWithFilter").PerformClick();
            // Between "60313" and "80331" as text, "70565" is inside and both bounds are kept; the
            // order follows the sort shown above.
            Assert.Equal(new[] { "60313", "80331", "70565" }, Rows(f, "ColPLZ"));
            // An empty upper bound drops the ZIP condition, so all five customers come back.
            Ctl<TextBox>(f, "txtToValue").Text = "";
            Ctl<Button>(f, "btnFindCustomersWithFilter").PerformClick();
            Assert.Equal(5, Rows(f, "ColPLZ").Count);

            // Product: the first product is taken into the search text; cancelled invoices (status 2) do not count.
            Tick(f, "chkCustomersFromProduct");
            // Ticking the product box fills the search text with the first product.
            Assert.Equal("Beratung (Stunde)", Ctl<TextBox>(f, "txtProduct").Text);
            Ctl<Button>(f, "btnFindCustomersFromProduct").PerformClick();
            // Sorted as text before the comparison, so the check does not depend on row order.
            Assert.Equal(new[] { "1", "5" }, Rows(f, "ColID").OrderBy(x => x));
            Ctl<TextBox>(f, "txtProduct").Text = "papier";
            Ctl<Button>(f, "btnFindCustomersFromProduct").PerformClick();
            Assert.Equal(new[] { "Bäckerei Huber GmbH" }, Rows(f, "ColCustomer"));
        }
    }
}
