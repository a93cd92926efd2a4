// Stand-in for TX Text Control's document objects and their collections (text fields, page number fields, links,
// pictures, tables, text frames, headers and footers), the bars, the save settings and the event arguments.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace TXTextControl
{
    #region fields and links
    /// <summary>A named range of text (a variable). One field may stand in several places, e.g. in a header and a footer.</summary>
    public class TextField
    {
        readonly List<KeyValuePair<TextControl, Span>> places = new List<KeyValuePair<TextControl, Span>>();
        string text;

        public TextField() : this("") { }
        public TextField(string text) { this.text = text ?? ""; }

        public string Name { get; set; }
        public bool ShowActivated { get; set; }
        public bool Deleteable { get; set; }
        public bool DoubledInputPosition { get; set; }

        public string Text
        {
            get
            {
                foreach (KeyValuePair<TextControl, Span> p in Live()) return p.Key.Text.Substring(p.Value.Start, p.Value.Length);
                return text;
            }
            set
            {
                text = value ?? "";
                foreach (KeyValuePair<TextControl, Span> p in Live())
                    if (p.Key.Text.Substring(p.Value.Start, p.Value.Length) != text) p.Key.Edit(p.Value.Start, p.Value.Length, text, p.Value, true);
            }
        }

        public int Length
        {
            get
            {
                foreach (KeyValuePair<TextControl, Span> p in Live()) return p.Value.Length;
                return text.Length;
            }
        }

        internal void Attach(TextControl host, Span s)
        {
            places.RemoveAll(p => p.Key == host && !host.Spans.Contains(p.Value));
            places.Add(new KeyValuePair<TextControl, Span>(host, s));
        }

        internal void Detach(TextControl host)
        {
            places.RemoveAll(p => p.Key == host);
        }

        List<KeyValuePair<TextControl, Span>> Live()
        {
            return places.FindAll(p => p.Key.Spans.Contains(p.Value));
        }
    }

    public class TextFieldCollection : IEnumerable
    {
        readonly TextControl tc;
        internal TextFieldCollection(TextControl tc) { this.tc = tc; }

        /// <summary>Inserts the field's text at the caret.</summary>
        public void Add(TextField field)
        {
            int p = tc.SelectionStart;
            string text = field.Text;
            tc.Edit(p, tc.SelectionLength, text);
            field.Attach(tc, tc.AddSpan(p, text.Length, field, false));
        }

        /// <summary>Removes the field; its text stays as plain text.</summary>
        public void Remove(TextField field)
        {
            tc.Spans.RemoveAll(s => s.Owner == field);
            field.Detach(tc);
        }

        public IEnumerator GetEnumerator() { return new List<TextField>(tc.Owners<TextField>()).GetEnumerator(); }
    }

    /// <summary>Shows the number of the page it is printed on.</summary>
    public class PageNumberField
    {
        /// <summary>
        /// The number format argument is ignored, and the start number is inserted as fixed text.
        /// The library's field shows the number of the page it lands on. Here the layout in Output
        /// swaps in real page numbers, and it does so only in headers and footers.
        /// </summary>
        public PageNumberField(int startNumber, NumberFormat format) { StartNumber = startNumber; }
        internal int StartNumber;
        public bool Deleteable { get; set; }
        public bool Editable { get; set; }
        public bool ShowActivated { get; set; }
    }

    public class PageNumberFieldCollection
    {
        readonly TextControl tc;
        internal PageNumberFieldCollection(TextControl tc) { this.tc = tc; }

        public int Count { get { return new List<PageNumberField>(tc.Owners<PageNumberField>()).Count; } }

        public void Add(PageNumberField field)
        {
            int p = tc.SelectionStart;
            string text = field.StartNumber.ToString();
            tc.Edit(p, 0, text);
            tc.AddSpan(p, text.Length, field, false);
        }
    }

    public class HypertextLink
    {
        TextControl host;
        Span span;

        public HypertextLink(string text, string target) { Text = text ?? ""; Target = target ?? ""; }
        /// <summary>
        /// Text and Target are internal fields in this stub, while the library exposes both as
        /// public properties of the link.
        /// </summary>
        internal string Text, Target;

        /// <summary>1-based, unlike Selection.Start.</summary>
        public int Start { get { return span == null ? 0 : span.Start + 1; } }
        public int Length { get { return span == null ? Text.Length : span.Length; } }

        internal void Attach(TextControl tc, Span s) { host = tc; span = s; }
    }

    public class HypertextLinkCollection : IEnumerable
    {
        readonly TextControl tc;
        internal HypertextLinkCollection(TextControl tc) { this.tc = tc; }

        public void Add(HypertextLink link)
        {
            tc.PushUndo();
            int p = tc.SelectionStart;
            tc.Edit(p, tc.SelectionLength, link.Text);
            link.Attach(tc, tc.AddSpan(p, link.Text.Length, link, false));
            tc.RaiseChanged();
        }

        public IEnumerator GetEnumerator() { return new List<HypertextLink>(tc.Owners<HypertextLink>()).GetEnumerator(); }
    }
    #endregion

    #region pictures
    /// <summary>A picture standing in the text as one character (U+FFFC), shown by a PictureBox over that character.</summary>
    public class Image
    {
        public string FileName { get; set; }
        public ImageSaveMode SaveMode { get; set; }
        public int ExportCompressionQuality { get; set; }
        public int ExportFilterIndex { get; set; }
        internal byte[] Data;
        internal int WidthTwips, HeightTwips;
        internal PictureBox View;
    }

    public class ImageCollection : IEnumerable
    {
        readonly TextControl tc;
        internal ImageCollection(TextControl tc) { this.tc = tc; }

        /// <summary>Inserts the picture file at the caret (position -1); without a file name the user picks one.</summary>
        public void Add(Image image, int position)
        {
            string file = image.FileName;
            if (string.IsNullOrEmpty(file))
            {
                using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Bilder|*.png;*.jpg;*.jpeg;*.bmp;*.gif|Alle Dateien|*.*", Title = "Bild einfügen" })
                {
                    if (dlg.ShowDialog() != DialogResult.OK) return;
                    file = dlg.FileName;
                }
                image.FileName = file;
            }
            byte[] data = File.ReadAllBytes(file);
            using (MemoryStream ms = new MemoryStream(data))
            using (Bitmap bmp = new Bitmap(ms))
            {
                bool keep = data.Length > 3 && ((data[1] == 'P' && data[2] == 'N') || (data[0] == 0xFF && data[1] == 0xD8));
                if (!keep)
                {
                    using (MemoryStream png = new MemoryStream()) { bmp.Save(png, ImageFormat.Png); data = png.ToArray(); }
                }
                float dpiX = bmp.HorizontalResolution > 1 ? bmp.HorizontalResolution : 96, dpiY = bmp.VerticalResolution > 1 ? bmp.VerticalResolution : 96;
                image.WidthTwips = (int)(bmp.Width * 1440 / dpiX);
                image.HeightTwips = (int)(bmp.Height * 1440 / dpiY);
                int max = tc.PageSetup.PaperW - tc.PageSetup.Left - tc.PageSetup.Right;
                if (image.WidthTwips > max) { image.HeightTwips = image.HeightTwips * max / image.WidthTwips; image.WidthTwips = max; }
            }
            image.Data = data;
            tc.PushUndo();
            int p = position < 0 ? tc.SelectionStart : Math.Min(position, tc.TextLength);
            tc.Edit(p, position < 0 ? tc.SelectionLength : 0, Doc.ImageChar.ToString());
            tc.SizePlaceholder(tc.AddSpan(p, 1, image, false), image);
            Refresh();
            tc.RaiseChanged();
        }

        /// <summary>The picture that is selected, or null.</summary>
        public Image GetItem()
        {
            if (tc.SelectionLength < 1) return null;
            foreach (Span s in tc.Spans)
                if (s.Owner is Image && s.Start >= tc.SelectionStart && s.End <= tc.SelectionStart + tc.SelectionLength) return (Image)s.Owner;
            return null;
        }

        public IEnumerator GetEnumerator() { return new List<Image>(tc.Owners<Image>()).GetEnumerator(); }

        /// <summary>Places a PictureBox over each picture character and drops those of removed pictures.</summary>
        internal void Refresh()
        {
            List<Image> live = new List<Image>(tc.Owners<Image>());
            foreach (Control c in new ArrayList(tc.Controls))
                if (c is PictureBox && !live.Exists(i => i.View == c)) { tc.Controls.Remove(c); c.Dispose(); }
            foreach (Span s in tc.Spans)
            {
                Image im = s.Owner as Image;
                if (im == null || im.Data == null) continue;
                if (im.View == null || im.View.IsDisposed)
                {
                    im.View = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.White, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
                    using (MemoryStream ms = new MemoryStream(im.Data)) im.View.Image = new Bitmap(ms);
                    im.View.Size = new Size(Math.Max(8, im.WidthTwips / 15), Math.Max(8, im.HeightTwips / 15));
                }
                if (im.View.Parent != tc) tc.Controls.Add(im.View);
                try { im.View.Location = tc.GetPositionFromCharIndex(s.Start); } catch (Exception) { }
            }
        }
    }
    #endregion

    #region tables and frames
    /// <summary>A table kept as text: one paragraph a row, cells separated by tabs.</summary>
    public class Table
    {
        internal TextControl Host;

        internal Table()
        {
            Columns = new TableColumnCollection(this);
            Rows = new TableRowCollection(this);
        }

        public TableColumnCollection Columns { get; private set; }
        public TableRowCollection Rows { get; private set; }

        internal Span Span { get { return Host.Spans.Find(s => s.Owner == this); } }

        internal List<int> RowStarts()
        {
            Span s = Span;
            string t = Host.Text;
            List<int> rows = new List<int> { s.Start };
            for (int p = s.Start; ; )
            {
                int nl = t.IndexOf('\n', p);
                if (nl < 0 || nl >= s.End) break;
                p = nl + 1;
                rows.Add(p);
            }
            return rows;
        }

        internal int RowEnd(int rs) { return Math.Min(Host.ParagraphEnd(rs), Span.End); }

        internal int CurrentRow()
        {
            List<int> rows = RowStarts();
            int r = 0;
            for (int i = 0; i < rows.Count; i++) if (rows[i] <= Host.SelectionStart) r = i;
            return r;
        }

        internal int CellCount(int rs) { return Host.Text.Substring(rs, RowEnd(rs) - rs).Split('\t').Length; }

        internal int CurrentColumn()
        {
            int rs = RowStarts()[CurrentRow()];
            return Host.Text.Substring(rs, Math.Max(0, Math.Min(Host.SelectionStart, RowEnd(rs)) - rs)).Split('\t').Length - 1;
        }

        internal void CellBounds(int rs, int col, out int cs, out int ce)
        {
            string t = Host.Text;
            int end = RowEnd(rs);
            cs = rs;
            for (int c = 0; c < col; c++) cs = t.IndexOf('\t', cs) + 1;
            ce = t.IndexOf('\t', cs);
            if (ce < 0 || ce > end) ce = end;
        }

        internal void Edit(int start, int length, string text)
        {
            Host.Edit(start, length, text);
        }

        internal void Remove()
        {
            Span s = Span;
            int end = s.End < Host.TextLength && Host.Text[s.End] == '\n' ? s.End + 1 : s.End;
            Host.Spans.Remove(s);
            Host.Edit(s.Start, end - s.Start, "");
        }
    }

    public class TableColumnCollection
    {
        readonly Table table;
        internal TableColumnCollection(Table table) { this.table = table; }

        public void Add(TableAddPosition position)
        {
            table.Host.PushUndo();
            int col = table.CurrentColumn();
            List<int> rows = table.RowStarts();
            for (int i = rows.Count - 1; i >= 0; i--)
            {
                int cs, ce;
                table.CellBounds(rows[i], Math.Min(col, table.CellCount(rows[i]) - 1), out cs, out ce);
                table.Edit(position == TableAddPosition.Before ? cs : ce, 0, "\t");
            }
            table.Host.RaiseChanged();
        }

        public void Remove()
        {
            table.Host.PushUndo();
            int col = table.CurrentColumn();
            List<int> rows = table.RowStarts();
            if (table.CellCount(rows[0]) <= 1) { table.Remove(); table.Host.RaiseChanged(); return; }
            for (int i = rows.Count - 1; i >= 0; i--)
            {
                int cells = table.CellCount(rows[i]), cs, ce;
                if (col >= cells) continue;
                table.CellBounds(rows[i], col, out cs, out ce);
                if (col < cells - 1) table.Edit(cs, ce + 1 - cs, "");
                else table.Edit(cs - 1, ce - cs + 1, "");
            }
            table.Host.RaiseChanged();
        }
    }

    public class TableRowCollection
    {
        readonly Table table;
        internal TableRowCollection(Table table) { this.table = table; }

        public void Add(TableAddPosition position, int count)
        {
            table.Host.PushUndo();
            List<int> rows = table.RowStarts();
            int rs = rows[table.CurrentRow()];
            string empty = new string('\t', table.CellCount(rs) - 1), add = "";
            for (int i = 0; i < count; i++) add += position == TableAddPosition.Before ? empty + "\n" : "\n" + empty;
            table.Edit(position == TableAddPosition.Before ? rs : table.RowEnd(rs), 0, add);
            table.Host.RaiseChanged();
        }

        public void Remove()
        {
            table.Host.PushUndo();
            List<int> rows = table.RowStarts();
            int r = table.CurrentRow();
            if (rows.Count <= 1) table.Remove();
            else if (r < rows.Count - 1) table.Edit(rows[r], rows[r + 1] - rows[r], "");
            else table.Edit(rows[r] - 1, table.RowEnd(rows[r]) - rows[r] + 1, "");
            table.Host.RaiseChanged();
        }
    }

    public class TableCollection
    {
        readonly TextControl tc;
        internal TableCollection(TextControl tc) { this.tc = tc; }

        /// <summary>Inserts an empty table as paragraphs of its own at the caret.</summary>
        public void Add(int rows, int columns)
        {
            Insert(new Table(), Math.Max(1, rows), Math.Max(1, columns), "", false);
        }

        internal void Insert(object table, int rows, int columns, string cell, bool frame)
        {
            tc.PushUndo();
            int p = tc.SelectionStart;
            string t = tc.Text;
            string before = p > 0 && t[p - 1] != '\n' ? "\n" : "";
            string row = cell + new string('\t', columns - 1), body = row;
            for (int i = 1; i < rows; i++) body += "\n" + row;
            tc.Edit(p, tc.SelectionLength, before + body + "\n");
            if (table is Table) ((Table)table).Host = tc; else ((TextFrame)table).Host = tc;
            Span s = tc.AddSpan(p + before.Length, body.Length, table, true);
            tc.Select(s.Start, 0);
            tc.RaiseChanged();
        }

        /// <summary>The table at the caret, or null.</summary>
        public Table GetItem()
        {
            Span s = tc.SpanAt(tc.SelectionStart, typeof(Table), true);
            return s == null ? null : (Table)s.Owner;
        }

        /// <summary>Deletes the table at the caret with its text.</summary>
        public void Remove()
        {
            Table t = GetItem();
            if (t == null) return;
            tc.PushUndo();
            t.Remove();
            tc.RaiseChanged();
        }
    }

    /// <summary>A text frame, kept as a framed table of one cell.</summary>
    public class TextFrame
    {
        internal TextControl Host;

        public TextFrame(Size size) { Size = size; }

        internal Span Span { get { return Host.Spans.Find(s => s.Owner == this); } }

        /// <summary>In twips.</summary>
        internal Size Size { get; set; }

        /// <summary>The text fields inside the frame.</summary>
        public IEnumerable TextFields
        {
            get
            {
                List<TextField> list = new List<TextField>();
                Span f = Span;
                if (f == null) return list;
                foreach (Span s in Host.Spans)
                    if (s.Owner is TextField && s.Start >= f.Start && s.End <= f.End && !list.Contains((TextField)s.Owner)) list.Add((TextField)s.Owner);
                return list;
            }
        }
    }

    public class TextFrameCollection : IEnumerable
    {
        readonly TextControl tc;
        internal TextFrameCollection(TextControl tc) { this.tc = tc; }

        /// <summary>Inserts the frame at the caret (position -1) as a paragraph of its own with the given alignment.</summary>
        public void Add(TextFrame frame, HorizontalAlignment alignment, int position, TextFrameInsertionMode mode)
        {
            // The insertion mode is ignored. The frame is a framed one-cell table on a paragraph
            // of its own, so text never flows beside it. In the library, the mode decides how text
            // wraps around the frame and whether the frame moves with the text.
            if (position >= 0) tc.Select(Math.Min(position, tc.TextLength), 0);
            tc.Tables.Insert(frame, 1, 1, " ", true);
            tc.Selection.ParagraphFormat.Alignment = alignment;
        }

        /// <summary>The frame at the caret, or null.</summary>
        public TextFrame GetItem()
        {
            Span s = tc.SpanAt(tc.SelectionStart, typeof(TextFrame), true);
            return s == null ? null : (TextFrame)s.Owner;
        }

        /// <summary>Leaves the frame: the caret goes to the paragraph after it.</summary>
        public void DeactivateItem()
        {
            TextFrame f = GetItem();
            if (f != null) tc.Select(Math.Min(f.Span.End + 1, tc.TextLength), 0);
        }

        public IEnumerator GetEnumerator() { return new List<TextFrame>(tc.Owners<TextFrame>()).GetEnumerator(); }
    }
    #endregion

    #region headers and footers
    /// <summary>A header or footer, edited in a box of its own above or below the text.</summary>
    public class HeaderFooter
    {
        internal readonly TextControl Main, Box;
        readonly HeaderFooterType type;

        internal HeaderFooter(TextControl main, HeaderFooterType type)
        {
            Main = main;
            this.type = type;
            Box = new TextControl { OwnerControl = main, Height = 44, Font = main.Font, Visible = false };
            Box.PageSetup = main.PageSetup;
            Box.Enter += delegate { Main.ActivateHeadFoot(this, false); };
        }

        public HeaderFooterType Type { get { return type; } }
        public Selection Selection { get { return Box.Selection; } }
        public PageNumberFieldCollection PageNumberFields { get { return Box.PageNumberFields; } }
        public TextFieldCollection TextFields { get { return Box.TextFields; } }

        public void Activate() { Main.ActivateHeadFoot(this, true); }
    }

    public class HeaderFooterCollection : IEnumerable
    {
        readonly TextControl tc;
        internal readonly List<HeaderFooter> Items = new List<HeaderFooter>();
        internal HeaderFooterCollection(TextControl tc) { this.tc = tc; }

        public int Count { get { return Items.Count; } }

        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }

        public void Add(HeaderFooterType type)
        {
            if (GetItem(type) == null) Items.Add(new HeaderFooter(tc, type));
        }

        /// <summary>The header or footer of that type, or null.</summary>
        public HeaderFooter GetItem(HeaderFooterType type)
        {
            return Items.Find(h => h.Type == type);
        }

        internal void Clear()
        {
            foreach (HeaderFooter hf in Items)
            {
                if (hf.Box.Parent != null) hf.Box.Parent.Controls.Remove(hf.Box);
                hf.Box.Dispose();
            }
            Items.Clear();
        }
    }
    #endregion

    #region settings, bars, events
    public class SaveSettings
    {
        public int ImageCompressionQuality { get; set; }
    }

    /// <summary>Page margins in hundredths of an inch.</summary>
    public class PageMargins
    {
        readonly TextControl tc;
        internal PageMargins(TextControl tc) { this.tc = tc; }
        public int Left { get { return tc.PageSetup.Left * 100 / 1440; } set { tc.PageSetup.Left = value * 1440 / 100; } }
        public int Right { get { return tc.PageSetup.Right * 100 / 1440; } set { tc.PageSetup.Right = value * 1440 / 100; } }
        public int Top { get { return tc.PageSetup.Top * 100 / 1440; } set { tc.PageSetup.Top = value * 1440 / 100; } }
        public int Bottom { get { return tc.PageSetup.Bottom * 100 / 1440; } set { tc.PageSetup.Bottom = value * 1440 / 100; } }
    }

    /// <summary>A ruler with centimetre marks.</summary>
    public class RulerBar : Control
    {
        RulerBarAlignment alignment;

        public RulerBar()
        {
            Height = 18;
            Width = 18;
            BackColor = SystemColors.Control;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public RulerBarAlignment Alignment
        {
            get { return alignment; }
            set { alignment = value; Invalidate(); }
        }

        /// <summary>
        /// Only centimetre marks and numbers are drawn. The ruler's painting uses no text control,
        /// so it shows no indents or tabs and the user can set none through it, unlike the
        /// library's ruler bar.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float cm = e.Graphics.DpiX / 2.54f;
            bool top = alignment == RulerBarAlignment.Top;
            int length = top ? Width : Height;
            using (Font f = new Font(FontFamily.GenericSansSerif, 6))
                for (int i = 1; i * cm < length; i++)
                {
                    float p = i * cm;
                    if (top) { e.Graphics.DrawLine(Pens.Gray, p, Height - 5, p, Height); e.Graphics.DrawString(i.ToString(), f, Brushes.Gray, p - 4, 1); }
                    else { e.Graphics.DrawLine(Pens.Gray, Width - 5, p, Width, p); e.Graphics.DrawString(i.ToString(), f, Brushes.Gray, 1, p - 5); }
                }
        }
    }

    /// <summary>Shows the caret's line and column.</summary>
    public class StatusBar : Control
    {
        public StatusBar()
        {
            Height = 20;
            BackColor = SystemColors.Control;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        /// <summary>
        /// Paints whatever string Text holds, and nothing in this class reads a caret. The
        /// library's status bar fills in page, line and column from its text control by itself.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(4, 3), ForeColor);
        }
    }

    public delegate void HeaderFooterEventHandler(object sender, HeaderFooterEventArgs e);
    public delegate void ImageEventHandler(object sender, ImageEventArgs e);
    public delegate void TextFrameEventHandler(object sender, TextFrameEventArgs e);
    public delegate void TextFieldEventHandler(object sender, TextFieldEventArgs e);

    public class HeaderFooterEventArgs : EventArgs
    {
        internal HeaderFooterEventArgs(HeaderFooter headerFooter) { HeaderFooter = headerFooter; }
        public HeaderFooter HeaderFooter { get; private set; }
    }

    public class ImageEventArgs : EventArgs
    {
        /// <summary>
        /// Carries no picture, unlike the library's ImageEventArgs, whose Image property names the
        /// image concerned.
        /// </summary>
        internal ImageEventArgs() { }
    }

    public class TextFrameEventArgs : EventArgs
    {
        /// <summary>
        /// Carries no frame, unlike the library's TextFrameEventArgs, whose TextFrame property
        /// names the frame concerned.
        /// </summary>
        internal TextFrameEventArgs() { }
    }

    public class TextFieldEventArgs : EventArgs
    {
        internal TextFieldEventArgs(TextField textField) { TextField = textField; }
        public TextField TextField { get; private set; }
    }
    #endregion
}
