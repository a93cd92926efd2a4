// Stand-in for TX Text Control's built-in dialogs: find, replace, paragraph, table, picture, text frame and page setup.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TXTextControl
{
    internal static class Dialogs
    {
        #region find and replace
        sealed class FindForm : Form
        {
            readonly TextControl tc;
            readonly TextBox what = new TextBox(), with = new TextBox();
            readonly CheckBox matchCase = new CheckBox { Text = "Groß-/Kleinschreibung beachten", AutoSize = true };
            readonly Label status = new Label { AutoSize = true, ForeColor = Color.DimGray };

            public FindForm(TextControl tc, bool replace)
            {
                this.tc = tc;
                Text = replace ? "Ersetzen" : "Suchen";
                FormBorderStyle = FormBorderStyle.FixedToolWindow;
                ShowInTaskbar = false;
                ClientSize = new Size(420, replace ? 150 : 110);
                int y = 12;
                Add(new Label { Text = "Suchen nach:", Location = new Point(10, y + 3), AutoSize = true });
                what.SetBounds(110, y, 190, 22);
                Controls.Add(what);
                Button next = AddButton("Weitersuchen", 310, y, delegate { Next(); });
                AcceptButton = next;
                if (replace)
                {
                    y += 30;
                    Add(new Label { Text = "Ersetzen durch:", Location = new Point(10, y + 3), AutoSize = true });
                    with.SetBounds(110, y, 190, 22);
                    Controls.Add(with);
                    AddButton("Ersetzen", 310, y, delegate { ReplaceOne(); });
                    AddButton("Alle ersetzen", 310, y + 30, delegate { ReplaceAll(); });
                }
                matchCase.Location = new Point(110, y + 32);
                Controls.Add(matchCase);
                status.Location = new Point(10, ClientSize.Height - 22);
                Controls.Add(status);
                AddButton("Schließen", 310, ClientSize.Height - 30, delegate { Close(); });
            }

            void Add(Control c) { Controls.Add(c); }

            Button AddButton(string text, int x, int y, EventHandler click)
            {
                Button b = new Button { Text = text, Location = new Point(x, y - 1), Size = new Size(100, 24) };
                b.Click += click;
                Controls.Add(b);
                return b;
            }

            StringComparison Cmp { get { return matchCase.Checked ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase; } }

            internal bool Next()
            {
                if (what.Text.Length == 0) return false;
                string t = tc.Text;
                int from = Math.Min(t.Length, tc.SelectionStart + tc.SelectionLength);
                int i = t.IndexOf(what.Text, from, Cmp);
                if (i < 0) i = t.IndexOf(what.Text, 0, Cmp);
                if (i < 0) { status.Text = "\"" + what.Text + "\" wurde nicht gefunden."; return false; }
                status.Text = "";
                tc.Select(i, what.Text.Length);
                tc.ScrollToCaret();
                return true;
            }

            void ReplaceOne()
            {
                if (tc.SelectionLength > 0 && string.Equals(tc.SelectedText, what.Text, Cmp)) tc.Selection.Text = with.Text;
                Next();
            }

            void ReplaceAll()
            {
                if (what.Text.Length == 0) return;
                tc.PushUndo();
                int count = 0;
                for (int i = tc.Text.IndexOf(what.Text, 0, Cmp); i >= 0; i = tc.Text.IndexOf(what.Text, i + with.Text.Length, Cmp))
                {
                    tc.Edit(i, what.Text.Length, with.Text);
                    count++;
                    if (i + with.Text.Length > tc.TextLength) break;
                }
                status.Text = count + " Stelle(n) ersetzt.";
                tc.RaiseChanged();
            }
        }

        public static void ShowFind(TextControl tc, bool replace)
        {
            FindForm f = new FindForm(tc, replace);
            Form owner = tc.FindForm();
            if (owner != null) f.Show(owner); else f.Show();
        }
        #endregion

        #region property dialogs
        /// <summary>A small modal form of labelled number fields (and one optional choice); null when cancelled.</summary>
        static decimal[] Ask(TextControl tc, string title, string[] labels, decimal[] values, decimal max, ComboBox choice)
        {
            using (Form f = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false, StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false })
            {
                List<NumericUpDown> fields = new List<NumericUpDown>();
                int y = 12;
                if (choice != null)
                {
                    f.Controls.Add(new Label { Text = "Ausrichtung:", Location = new Point(12, y + 3), AutoSize = true });
                    choice.SetBounds(170, y, 120, 22);
                    choice.DropDownStyle = ComboBoxStyle.DropDownList;
                    f.Controls.Add(choice);
                    y += 30;
                }
                for (int i = 0; i < labels.Length; i++)
                {
                    f.Controls.Add(new Label { Text = labels[i], Location = new Point(12, y + 3), AutoSize = true });
                    NumericUpDown n = new NumericUpDown { Minimum = 0, Maximum = max, DecimalPlaces = values[i] % 1 != 0 || labels[i].Contains("cm") ? 2 : 0, Increment = labels[i].Contains("cm") ? 0.1m : 1 };
                    n.SetBounds(170, y, 120, 22);
                    n.Value = Math.Min(max, values[i]);
                    f.Controls.Add(n);
                    fields.Add(n);
                    y += 30;
                }
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(110, y + 6), Size = new Size(85, 24) };
                Button cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(205, y + 6), Size = new Size(85, 24) };
                f.Controls.Add(ok);
                f.Controls.Add(cancel);
                f.AcceptButton = ok;
                f.CancelButton = cancel;
                f.ClientSize = new Size(305, y + 42);
                if (f.ShowDialog(tc.FindForm()) != DialogResult.OK) return null;
                return fields.ConvertAll(n => n.Value).ToArray();
            }
        }

        static decimal Cm(int twips) { return Math.Round(twips / 567m, 2); }
        static int Twips(decimal cm) { return (int)(cm * 567); }

        public static void Paragraph(TextControl tc)
        {
            ComboBox align = new ComboBox();
            align.Items.AddRange(new object[] { "Links", "Zentriert", "Rechts" });
            align.SelectedIndex = (int)tc.Selection.ParagraphFormat.Alignment;
            decimal[] v = Ask(tc, "Absatz", new[] { "Einzug links (cm):" }, new[] { Cm(tc.Selection.ParagraphFormat.LeftIndent) }, 20, align);
            if (v == null) return;
            tc.Selection.ParagraphFormat.Alignment = (HorizontalAlignment)align.SelectedIndex;
            tc.Selection.ParagraphFormat.LeftIndent = Twips(v[0]);
        }

        /// <summary>Rows and columns of the table at the caret; rows and columns are added or removed at the end.</summary>
        public static void Table(TextControl tc)
        {
            Table t = tc.Tables.GetItem();
            if (t == null) { MessageBox.Show("Der Cursor steht in keiner Tabelle.", "Tabelle"); return; }
            List<int> rows = t.RowStarts();
            decimal[] v = Ask(tc, "Tabelleneigenschaften", new[] { "Zeilen:", "Spalten:" }, new decimal[] { rows.Count, t.CellCount(rows[0]) }, 50, null);
            if (v == null) return;
            while (v[0] > t.RowStarts().Count) { GoTo(t, -1, 0); t.Rows.Add(TableAddPosition.After, 1); }
            while (v[0] >= 1 && v[0] < t.RowStarts().Count) { GoTo(t, -1, 0); t.Rows.Remove(); }
            while (v[1] > t.CellCount(t.RowStarts()[0])) { GoTo(t, 0, -1); t.Columns.Add(TableAddPosition.After); }
            while (v[1] >= 1 && v[1] < t.CellCount(t.RowStarts()[0])) { GoTo(t, 0, -1); t.Columns.Remove(); }
        }

        static void GoTo(Table t, int row, int col)
        {
            List<int> rows = t.RowStarts();
            int rs = rows[row < 0 ? rows.Count - 1 : row], cs, ce;
            t.CellBounds(rs, col < 0 ? t.CellCount(rs) - 1 : col, out cs, out ce);
            t.Host.Select(cs, 0);
        }

        public static void Picture(TextControl tc)
        {
            Image im = tc.Images.GetItem();
            if (im == null) return;
            decimal[] v = Ask(tc, "Bild-Eigenschaften", new[] { "Breite (cm):", "Höhe (cm):" }, new[] { Cm(im.WidthTwips), Cm(im.HeightTwips) }, 30, null);
            if (v == null || v[0] <= 0 || v[1] <= 0) return;
            tc.PushUndo();
            im.WidthTwips = Twips(v[0]);
            im.HeightTwips = Twips(v[1]);
            if (im.View != null) im.View.Size = new Size(Math.Max(8, im.WidthTwips / 15), Math.Max(8, im.HeightTwips / 15));
            tc.RaiseChanged();
        }

        public static void Frame(TextControl tc)
        {
            TextFrame fr = tc.TextFrames.GetItem();
            if (fr == null) return;
            decimal[] v = Ask(tc, "Textrahmen", new[] { "Breite (cm):", "Höhe (cm):" }, new[] { Cm(fr.Size.Width), Cm(fr.Size.Height) }, 30, null);
            if (v == null) return;
            fr.Size = new Size(Twips(v[0]), Twips(v[1]));
            tc.RaiseChanged();
        }

        public static void PageSetup(TextControl tc)
        {
            PageSetup p = tc.PageSetup;
            decimal[] v = Ask(tc, "Seite einrichten", new[] { "Papierbreite (cm):", "Papierhöhe (cm):", "Rand links (cm):", "Rand rechts (cm):", "Rand oben (cm):", "Rand unten (cm):" },
                new[] { Cm(p.PaperW), Cm(p.PaperH), Cm(p.Left), Cm(p.Right), Cm(p.Top), Cm(p.Bottom) }, 100, null);
            if (v == null || v[0] <= v[2] + v[3] || v[1] <= v[4] + v[5]) return;
            p.PaperW = Twips(v[0]); p.PaperH = Twips(v[1]);
            p.Left = Twips(v[2]); p.Right = Twips(v[3]); p.Top = Twips(v[4]); p.Bottom = Twips(v[5]);
            tc.RaiseChanged();
        }
        #endregion
    }
}
