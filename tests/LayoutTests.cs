using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using WelleNex.Layout;
using Xunit;

/// <summary>The layout part (WelleNex.Layout) as AppLayoutManager drives it: a form's bounds and a grid's columns and sort kept in settings.ini.</summary>
public class LayoutTests : IDisposable
{
    readonly string Dir = Path.Combine(Path.GetTempPath(), "kn-layout-" + Guid.NewGuid().ToString("N"));

    public LayoutTests() { Directory.CreateDirectory(Dir); }

    public void Dispose() { Directory.Delete(Dir, true); }

    /// <summary>A click on a column header: a left click sorts by the column (descending on the second click), and each raises the event.</summary>
    class Grid : KryptonDataGridView
    {
        public void ClickHeader(int col, MouseButtons button = MouseButtons.Left)
        {
            OnColumnHeaderMouseClick(new DataGridViewCellMouseEventArgs(col, -1, 5, 5, new MouseEventArgs(button, 1, 5, 5, 0)));
        }

        public int[] Order() { return new[] { Columns[0].DisplayIndex, Columns[1].DisplayIndex, Columns[2].DisplayIndex }; }
    }

    static KryptonForm NewForm(out Grid grid)
    {
        var form = new KryptonForm { Name = "frmLayout", StartPosition = FormStartPosition.Manual, Location = new Point(10, 20), Size = new Size(400, 300) };
        grid = new Grid { Name = "kryptonDataGridView1", Dock = DockStyle.Fill };
        foreach (string c in new[] { "Name", "Ort", "PLZ" })
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Col" + c, DataPropertyName = c, HeaderText = c });
        form.Controls.Add(grid);
        return form;
    }

    static LayoutManager Open(Form form, Grid grid, string ini)
    {
        // The order of frmCustomers' Load: InitForm, SetForm, InitGrid, SetGrid.
        var lm = new LayoutManager(form, ini);
        lm.SetForm();
        lm.InitGrid(form.Name, grid, "Name", 1, true, new[] { "Name" }, null);
        lm.SetGrid();
        return lm;
    }

    [Fact]
    public void FormPositionAndGridColumnsAndSortAreKeptAcrossSessions()
    {
        string ini = Path.Combine(Dir, "settings.ini");
        Grid grid;
        int[] order;
        using (KryptonForm form = NewForm(out grid))
        {
            form.Show();
            LayoutManager lm = Open(form, grid, ini);
            Assert.Equal("[Name] ASC", lm.GetSQLOrderBy());
            form.Location = new Point(50, 60);
            grid.Columns[2].DisplayIndex = 0;
            order = grid.Order();
            Assert.NotEqual(new[] { 0, 1, 2 }, order);
            grid.ClickHeader(1);
            grid.ClickHeader(1);
            // The right click that opens the column menu leaves the sort alone; a widened column keeps its weight.
            grid.ClickHeader(2, MouseButtons.Right);
            grid.Columns[0].FillWeight = 150;
            lm.SaveLayoutValues(true);
        }
        Assert.Contains("[frmLayout.kryptonDataGridView1]", File.ReadAllText(ini));

        using (KryptonForm form = NewForm(out grid))
        {
            form.Show();
            LayoutManager lm = Open(form, grid, ini);
            Assert.Equal(new Point(50, 60), form.Location);
            Assert.Equal(order, grid.Order());
            Assert.Equal(150, grid.Columns[0].FillWeight);
            Assert.Equal("[Ort] DESC", lm.GetSQLOrderBy());
        }
    }
}
