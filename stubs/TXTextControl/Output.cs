// Stand-in for TX Text Control's page layout and filters: lays the document out on pages (with headers, footers and
// page numbers) for printing through System.Drawing.Printing and for PDF through PDFsharp; writes HTML; reads HTML,
// Word 2007 (.docx) and plain text.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace TXTextControl
{
    internal interface IPainter
    {
        float Width(string s, CharFmt f);
        float Height(CharFmt f);
        void Text(string s, CharFmt f, float x, float y, float w, float h);
        void Fill(Color c, float x, float y, float w, float h);
        void Box(float x, float y, float w, float h);
        void Picture(byte[] data, float x, float y, float w, float h);
    }

    /// <summary>Something to draw, in points from the page's top left corner.</summary>
    internal sealed class Item
    {
        public float X, Y, W, H;
        public string Text;
        public CharFmt Fmt;
        public byte[] Picture;
        public bool Box;
    }

    internal sealed class Line
    {
        public float H;
        public bool BreakAfter;
        public List<Item> Items = new List<Item>();
    }

    internal sealed class Layouter
    {
        const float Tab = 36, Pad = 3;
        readonly IPainter painter;
        readonly float pw, ph, ml, mr, mt, mb;

        public Layouter(IPainter painter, PageSetup page)
        {
            this.painter = painter;
            pw = page.PaperW / 20f; ph = page.PaperH / 20f;
            ml = page.Left / 20f; mr = page.Right / 20f; mt = page.Top / 20f; mb = page.Bottom / 20f;
        }

        float ContentW { get { return pw - ml - mr; } }

        public List<List<Item>> Run(Doc d)
        {
            List<List<Item>> pages = new List<List<Item>>();
            Doc firstHead = Head(d, HeaderFooterType.FirstPageHeader, HeaderFooterType.Header), head = Head(d, HeaderFooterType.Header, HeaderFooterType.Header);
            Doc firstFoot = Head(d, HeaderFooterType.FirstPageFooter, HeaderFooterType.Footer), foot = Head(d, HeaderFooterType.Footer, HeaderFooterType.Footer);
            float headY = Math.Max(18, mt / 2), footBottom = ph - Math.Max(18, mb / 2);
            List<Item> page = null;
            float y = 0, bottom = 0;
            Action newPage = delegate
            {
                page = new List<Item>();
                pages.Add(page);
                bool first = pages.Count == 1;
                float hh = Height(first ? firstHead : head), fh = Height(first ? firstFoot : foot);
                y = hh > 0 ? Math.Max(mt, headY + hh + 6) : mt;
                bottom = fh > 0 ? Math.Min(ph - mb, footBottom - fh - 6) : ph - mb;
            };
            newPage();
            foreach (Line line in Blocks(d, ContentW))
            {
                if (y + line.H > bottom && page.Count > 0) newPage();
                Place(line, page, ml, y);
                y += line.H;
                if (line.BreakAfter) newPage();
            }
            for (int i = 0; i < pages.Count; i++)
            {
                Doc h = i == 0 ? firstHead : head, f = i == 0 ? firstFoot : foot;
                if (h != null) Flow(Number(h, i + 1), pages[i], headY);
                if (f != null) Flow(Number(f, i + 1), pages[i], footBottom - Height(f));
            }
            return pages;
        }

        static Doc Head(Doc d, HeaderFooterType want, HeaderFooterType fallback)
        {
            Doc h;
            return d.Heads.TryGetValue(want, out h) || d.Heads.TryGetValue(fallback, out h) ? h : null;
        }

        static Doc Number(Doc h, int page)
        {
            List<DocObj> nums = h.Objs.FindAll(o => o.Kind == ObjKind.PageNumber);
            nums.Sort((a, b) => b.Start.CompareTo(a.Start));
            foreach (DocObj o in nums) h = h.Replace(o.Start, o.Length, page.ToString());
            return h;
        }

        float Height(Doc h)
        {
            if (h == null) return 0;
            float sum = 0;
            foreach (Line l in Blocks(h, ContentW)) sum += l.H;
            return sum;
        }

        void Flow(Doc h, List<Item> page, float y)
        {
            foreach (Line l in Blocks(h, ContentW)) { Place(l, page, ml, y); y += l.H; }
        }

        static void Place(Line line, List<Item> page, float x, float y)
        {
            foreach (Item it in line.Items) page.Add(new Item { X = it.X + x, Y = it.Y + y, W = it.W, H = it.H, Text = it.Text, Fmt = it.Fmt, Picture = it.Picture, Box = it.Box });
        }

        /// <summary>The lines of the paragraphs, a table row making one block.</summary>
        List<Line> Blocks(Doc d, float width)
        {
            List<Line> lines = new List<Line>();
            int[] runOf = RunIndex(d);
            string t = d.Text;
            for (int ps = 0; ps <= t.Length; )
            {
                int nl = t.IndexOf('\n', ps), pe = nl < 0 ? t.Length : nl;
                if (nl < 0 && ps == t.Length && ps > 0) break;
                DocObj table = d.ContainerAt(ps);
                if (table != null) lines.Add(Row(d, runOf, ps, pe, table, width));
                else lines.AddRange(Para(d, runOf, ps, pe, width, d.ParaAt(ps)));
                if (nl < 0) break;
                ps = nl + 1;
            }
            return lines;
        }

        static int[] RunIndex(Doc d)
        {
            int[] idx = new int[d.Text.Length];
            for (int i = 0; i < idx.Length; i++) idx[i] = -1;
            for (int r = 0; r < d.Runs.Count; r++)
                for (int i = d.Runs[r].Start; i < d.Runs[r].Start + d.Runs[r].Length && i < idx.Length; i++) idx[i] = r;
            return idx;
        }

        static CharFmt Fmt(Doc d, int[] runOf, int i)
        {
            if (i < runOf.Length && runOf[i] >= 0) return d.Runs[runOf[i]].Fmt;
            return d.Runs.Count > 0 ? d.Runs[d.Runs.Count - 1].Fmt : new CharFmt();
        }

        Line Row(Doc d, int[] runOf, int ps, int pe, DocObj table, float width)
        {
            string[] cells = d.Text.Substring(ps, pe - ps).Split('\t');
            float tw = table.Kind == ObjKind.Frame && table.Width > 0 ? Math.Min(width, table.Width / 20f) : width;
            float cw = tw / cells.Length, x0 = 0;
            Para para = d.ParaAt(ps);
            if (table.Kind == ObjKind.Frame && para.Align == HorizontalAlignment.Center) x0 = (width - tw) / 2;
            else if (table.Kind == ObjKind.Frame && para.Align == HorizontalAlignment.Right) x0 = width - tw;
            Line row = new Line();
            int cs = ps;
            List<float> heights = new List<float>();
            List<List<Line>> content = new List<List<Line>>();
            foreach (string cell in cells)
            {
                List<Line> ls = Para(d, runOf, cs, cs + cell.Length, cw - 2 * Pad, para);
                float h = 2 * Pad;
                foreach (Line l in ls) h += l.H;
                heights.Add(h);
                content.Add(ls);
                cs += cell.Length + 1;
            }
            row.H = 0;
            foreach (float h in heights) row.H = Math.Max(row.H, h);
            for (int c = 0; c < cells.Length; c++)
            {
                float x = x0 + c * cw, y = Pad;
                row.Items.Add(new Item { X = x, Y = 0, W = cw, H = row.H, Box = true });
                foreach (Line l in content[c])
                {
                    foreach (Item it in l.Items) { it.X += x + Pad; it.Y += y; row.Items.Add(it); }
                    y += l.H;
                }
            }
            return row;
        }

        /// <summary>Word-wraps [ps, pe) into lines of the given width, aligned and indented as the paragraph says.</summary>
        List<Line> Para(Doc d, int[] runOf, int ps, int pe, float width, Para para)
        {
            string t = d.Text;
            List<Line> lines = new List<Line>();
            float indent = Math.Min(para.Indent / 20f, width / 2), avail = width - indent;
            Line line = new Line();
            float x = 0;
            Action<bool> finish = delegate (bool brk)
            {
                if (line.H == 0) line.H = painter.Height(Fmt(d, runOf, Math.Max(ps, Math.Min(pe, t.Length) - 1)));
                float used = 0;
                if (line.Items.Count > 0)
                {
                    Item last = line.Items[line.Items.Count - 1];
                    used = last.X + (last.Text != null ? painter.Width(last.Text.TrimEnd(' '), last.Fmt) : last.W);
                }
                float shift = indent + (para.Align == HorizontalAlignment.Center ? (avail - used) / 2 : para.Align == HorizontalAlignment.Right ? avail - used : 0);
                foreach (Item it in line.Items) { it.X += Math.Max(indent, shift); it.Y = line.H - it.H; }
                line.BreakAfter = brk;
                lines.Add(line);
                line = new Line();
                x = 0;
            };
            int i = ps;
            while (i < pe)
            {
                char c = t[i];
                if (c == '\f')
                {
                    finish(true);
                    if (++i == pe) return lines;
                    continue;
                }
                CharFmt f = Fmt(d, runOf, i);
                Item it;
                if (c == '\t')
                {
                    float nx = ((int)(x / Tab) + 1) * Tab;
                    it = new Item { X = x, W = nx - x, H = painter.Height(f) };
                    i++;
                }
                else if (c == Doc.ImageChar && d.ObjAt(i, ObjKind.Image) != null && d.ObjAt(i, ObjKind.Image).Data != null)
                {
                    DocObj o = d.ObjAt(i, ObjKind.Image);
                    float w = o.Width / 20f, h = o.Height / 20f;
                    if (w > avail) { h = h * avail / w; w = avail; }
                    it = new Item { X = x, W = w, H = h, Picture = o.Data };
                    i++;
                }
                else
                {
                    int j = i;
                    if (c == ' ') while (j < pe && t[j] == ' ' && runOf[j] == runOf[i]) j++;
                    else
                    {
                        while (j < pe && " \t\f".IndexOf(t[j]) < 0 && t[j] != Doc.ImageChar && runOf[j] == runOf[i]) j++;
                        while (j < pe && t[j] == ' ' && runOf[j] == runOf[i]) j++;
                    }
                    if (j == i) j++;
                    string s = t.Substring(i, j - i);
                    it = new Item { X = x, Text = s, Fmt = f, W = painter.Width(s, f), H = painter.Height(f) };
                    i = j;
                    if (line.Items.Count > 0 && x + painter.Width(s.TrimEnd(' '), f) > avail && s.Trim().Length > 0) { finish(false); it.X = 0; }
                }
                if (it.Picture != null && line.Items.Count > 0 && x + it.W > avail) { finish(false); it.X = 0; }
                line.Items.Add(it);
                line.H = Math.Max(line.H, it.H);
                x = it.X + it.W;
            }
            finish(false);
            return lines;
        }
    }

    internal static class Output
    {
        #region GDI (print, page count)
        sealed class GdiPainter : IPainter, IDisposable
        {
            readonly Graphics g;
            readonly StringFormat sf = new StringFormat(StringFormat.GenericTypographic);
            readonly Dictionary<string, Font> fonts = new Dictionary<string, Font>();

            readonly float pixelsPerPoint;      // pixels a point (libgdiplus places text wrongly with PageUnit Point)

            public GdiPainter(Graphics g, bool printing = false)
            {
                this.g = g;
                g.PageUnit = GraphicsUnit.Pixel;
                // Mono's printing surface takes points whatever the page unit and resolution say.
                pixelsPerPoint = printing && Type.GetType("Mono.Runtime") != null ? 1f : g.DpiX / 72f;
                sf.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap;
            }

            Font FontOf(CharFmt f)
            {
                string key = f.Font + "|" + f.Size + "|" + (int)f.Style;
                Font font;
                if (!fonts.TryGetValue(key, out font))
                {
                    try { font = new Font(f.Font, Math.Max(1, f.Size), f.Style); }
                    catch (ArgumentException) { font = new Font(FontFamily.GenericSansSerif, Math.Max(1, f.Size), f.Style); }
                    fonts[key] = font;
                }
                return font;
            }

            public float Width(string s, CharFmt f) { return s.Length == 0 ? 0 : g.MeasureString(s, FontOf(f), PointF.Empty, sf).Width / pixelsPerPoint; }
            public float Height(CharFmt f) { return FontOf(f).GetHeight(g) / pixelsPerPoint; }

            public void Text(string s, CharFmt f, float x, float y, float w, float h)
            {
                using (Brush b = new SolidBrush(f.Fore.IsEmpty ? Color.Black : f.Fore)) g.DrawString(s, FontOf(f), b, x * pixelsPerPoint, y * pixelsPerPoint, sf);
            }

            public void Fill(Color c, float x, float y, float w, float h) { using (Brush b = new SolidBrush(c)) g.FillRectangle(b, x * pixelsPerPoint, y * pixelsPerPoint, w * pixelsPerPoint, h * pixelsPerPoint); }
            public void Box(float x, float y, float w, float h) { using (Pen p = new Pen(Color.Black, Math.Max(1, pixelsPerPoint / 2))) g.DrawRectangle(p, x * pixelsPerPoint, y * pixelsPerPoint, w * pixelsPerPoint, h * pixelsPerPoint); }

            public void Picture(byte[] data, float x, float y, float w, float h)
            {
                using (MemoryStream ms = new MemoryStream(data))
                using (Bitmap bmp = new Bitmap(ms)) g.DrawImage(bmp, x * pixelsPerPoint, y * pixelsPerPoint, w * pixelsPerPoint, h * pixelsPerPoint);
            }

            public void Dispose() { foreach (Font f in fonts.Values) f.Dispose(); sf.Dispose(); }
        }

        static void Paint(IPainter p, List<Item> page)
        {
            foreach (Item it in page)
            {
                if (it.Box) p.Box(it.X, it.Y, it.W, it.H);
                else if (it.Picture != null) p.Picture(it.Picture, it.X, it.Y, it.W, it.H);
                else if (it.Text != null)
                {
                    if (!it.Fmt.Back.IsEmpty) p.Fill(it.Fmt.Back, it.X, it.Y, it.W, it.H);
                    p.Text(it.Text, it.Fmt, it.X, it.Y, it.W, it.H);
                }
            }
        }

        /// <summary>Page count of the body text in the control's font (cached per text).</summary>
        public static int CountPages(TextControl tc)
        {
            // Only the text and the control's font reach the layout, so character formatting does
            // not change the count as it would in the library. The cached count is reused while
            // the text stays the same, whatever else has changed.
            string text = tc.Text;
            if (text == tc.PagesText && tc.PagesCount > 0) return tc.PagesCount;
            using (Bitmap b = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(b))
            using (GdiPainter p = new GdiPainter(g))
                tc.PagesCount = new Layouter(p, tc.PageSetup).Run(TextControl.PlainDoc(text, tc.Font)).Count;
            tc.PagesText = text;
            return tc.PagesCount;
        }

        /// <summary>Hooks page rendering of the document into a PrintDocument; dispose the result to unhook.</summary>
        public static IDisposable Hook(TextControl tc, PrintDocument pd)
        {
            // The document is captured once, when the hook is made, so edits made afterwards are
            // not printed through this PrintDocument. BeginPrint only resets the page list, and
            // the pages are laid out on the first PrintPage, measured with that page's printer
            // Graphics.
            Doc d = tc.Capture();
            List<List<Item>> pages = null;
            int index = 0;
            PrintEventHandler begin = delegate { pages = null; index = 0; };
            PrintPageEventHandler page = delegate (object s, PrintPageEventArgs e)
            {
                using (GdiPainter p = new GdiPainter(e.Graphics, true))
                {
                    if (pages == null) pages = new Layouter(p, d.Page ?? tc.PageSetup).Run(d);
                    Paint(p, pages[index]);
                }
                index++;
                e.HasMorePages = index < pages.Count;
            };
            pd.BeginPrint += begin;
            pd.PrintPage += page;
            return new Unhook(delegate { pd.BeginPrint -= begin; pd.PrintPage -= page; });
        }

        sealed class Unhook : IDisposable
        {
            readonly Action unhook;
            public Unhook(Action a) { unhook = a; }
            public void Dispose() { unhook(); }
        }
        #endregion

        #region PDF
        sealed class PdfPainter : IPainter
        {
            public XGraphics G;
            readonly Dictionary<string, XFont> fonts = new Dictionary<string, XFont>();

            XFont FontOf(CharFmt f)
            {
                string key = f.Font + "|" + f.Size + "|" + (int)f.Style;
                XFont font;
                if (!fonts.TryGetValue(key, out font))
                {
                    XFontStyleEx st = XFontStyleEx.Regular;
                    if ((f.Style & FontStyle.Bold) != 0) st |= XFontStyleEx.Bold;
                    if ((f.Style & FontStyle.Italic) != 0) st |= XFontStyleEx.Italic;
                    if ((f.Style & FontStyle.Underline) != 0) st |= XFontStyleEx.Underline;
                    if ((f.Style & FontStyle.Strikeout) != 0) st |= XFontStyleEx.Strikeout;
                    fonts[key] = font = new XFont(f.Font, Math.Max(1, f.Size), st);
                }
                return font;
            }

            public float Width(string s, CharFmt f) { return s.Length == 0 ? 0 : (float)G.MeasureString(s, FontOf(f)).Width; }
            public float Height(CharFmt f) { return (float)FontOf(f).GetHeight(); }

            public void Text(string s, CharFmt f, float x, float y, float w, float h)
            {
                Color c = f.Fore.IsEmpty ? Color.Black : f.Fore;
                G.DrawString(s, FontOf(f), new XSolidBrush(XColor.FromArgb(c.A, c.R, c.G, c.B)), new XRect(x, y, Math.Max(w, 1), h), XStringFormats.TopLeft);
            }

            public void Fill(Color c, float x, float y, float w, float h) { G.DrawRectangle(new XSolidBrush(XColor.FromArgb(c.A, c.R, c.G, c.B)), x, y, w, h); }
            public void Box(float x, float y, float w, float h) { G.DrawRectangle(new XPen(XColors.Black, 0.5), x, y, w, h); }

            /// <summary>Pictures go in as JPEG (on white), since PDFsharp's Flate streams come out unfinished under Mono.</summary>
            public void Picture(byte[] data, float x, float y, float w, float h)
            {
                MemoryStream jpeg = new MemoryStream();
                using (MemoryStream ms = new MemoryStream(data))
                using (Bitmap src = new Bitmap(ms))
                using (Bitmap white = new Bitmap(src.Width, src.Height))
                {
                    using (Graphics g = Graphics.FromImage(white)) { g.Clear(Color.White); g.DrawImage(src, 0, 0, src.Width, src.Height); }
                    white.Save(jpeg, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                jpeg.Position = 0;
                using (XImage img = XImage.FromStream(jpeg)) G.DrawImage(img, x, y, w, h);
            }
        }

        /// <summary>Finds TrueType files through fontconfig (Linux); Windows uses its own fonts.</summary>
        sealed class FontResolver : IFontResolver
        {
            readonly Dictionary<string, string> files = new Dictionary<string, string>();

            public FontResolverInfo ResolveTypeface(string family, bool bold, bool italic)
            {
                string face = family + (bold ? "|b" : "") + (italic ? "|i" : "");
                lock (files)
                    if (!files.ContainsKey(face))
                        files[face] = Match(family + (bold ? ":bold" : "") + (italic ? ":italic" : "")) ?? Match("sans-serif" + (bold ? ":bold" : "") + (italic ? ":italic" : ""));
                return files[face] == null ? null : new FontResolverInfo(face);
            }

            public byte[] GetFont(string face)
            {
                lock (files) return File.ReadAllBytes(files[face]);
            }

            static string Match(string pattern)
            {
                try
                {
                    ProcessStartInfo psi = new ProcessStartInfo("fc-match", "-f \"%{file}\" \"" + pattern + ":fontformat=TrueType\"")
                    { UseShellExecute = false, RedirectStandardOutput = true, CreateNoWindow = true };
                    using (Process p = Process.Start(psi))
                    {
                        string file = p.StandardOutput.ReadToEnd().Trim();
                        p.WaitForExit();
                        if (File.Exists(file) && file.EndsWith(".ttf", StringComparison.OrdinalIgnoreCase)) return file;
                    }
                }
                catch (Exception) { }
                string dejavu = "/usr/share/fonts/truetype/dejavu/DejaVuSans" + (pattern.Contains(":bold") ? "-Bold" : "") + ".ttf";
                return File.Exists(dejavu) ? dejavu : null;
            }
        }

        public static void WritePdf(Doc d, PageSetup setup, string file)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix && GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new FontResolver();
            PageSetup pageSetup = d.Page ?? setup;
            PdfPainter p = new PdfPainter();
            List<List<Item>> pages;
            using (p.G = XGraphics.CreateMeasureContext(new XSize(pageSetup.PaperW / 20.0, pageSetup.PaperH / 20.0), XGraphicsUnit.Point, XPageDirection.Downwards))
                pages = new Layouter(p, pageSetup).Run(d);
            using (PdfDocument pdf = new PdfDocument())
            {
                // Mono's DeflateStream leaves PDFsharp's compressed streams unfinished, so streams are written plain.
                pdf.Options.NoCompression = true;
                pdf.Options.CompressContentStreams = false;
                foreach (List<Item> items in pages)
                {
                    PdfPage page = pdf.AddPage();
                    page.Width = XUnit.FromPoint(pageSetup.PaperW / 20.0);
                    page.Height = XUnit.FromPoint(pageSetup.PaperH / 20.0);
                    using (p.G = XGraphics.FromPdfPage(page)) Paint(p, items);
                }
                pdf.Save(file);
            }
        }
        #endregion

        #region HTML
        public static void WriteHtml(Doc d, string file)
        {
            StringBuilder sb = new StringBuilder("<!DOCTYPE html>\r\n<html>\r\n<head>\r\n<meta charset=\"utf-8\">\r\n<title>");
            sb.Append(Esc(Path.GetFileNameWithoutExtension(file))).Append("</title>\r\n</head>\r\n<body>\r\n");
            string t = d.Text;
            DocObj table = null;
            int pictures = 0;
            for (int ps = 0; ps <= t.Length; )
            {
                int nl = t.IndexOf('\n', ps), pe = nl < 0 ? t.Length : nl;
                if (nl < 0 && ps == t.Length && ps > 0) break;
                DocObj c = d.ContainerAt(ps);
                if (c != table)
                {
                    if (table != null) sb.Append("</table>\r\n");
                    if (c != null) sb.Append("<table border=\"1\" cellspacing=\"0\" cellpadding=\"3\" style=\"border-collapse:collapse\">\r\n");
                    table = c;
                }
                Para para = d.ParaAt(ps);
                string style = "margin:0";
                if (para.Align != HorizontalAlignment.Left) style += ";text-align:" + para.Align.ToString().ToLowerInvariant();
                if (para.Indent > 0) style += ";margin-left:" + (para.Indent / 20) + "pt";
                if (table != null)
                {
                    sb.Append("<tr>");
                    int cs = ps;
                    foreach (string cell in t.Substring(ps, pe - ps).Split('\t'))
                    {
                        sb.Append("<td style=\"").Append(style).Append("\">");
                        Inline(d, cs, cs + cell.Length, sb, file, ref pictures);
                        sb.Append("</td>");
                        cs += cell.Length + 1;
                    }
                    sb.Append("</tr>\r\n");
                }
                else
                {
                    sb.Append("<p style=\"").Append(style).Append("\">");
                    if (pe == ps) sb.Append("&nbsp;");
                    Inline(d, ps, pe, sb, file, ref pictures);
                    sb.Append("</p>\r\n");
                }
                if (nl < 0) break;
                ps = nl + 1;
            }
            if (table != null) sb.Append("</table>\r\n");
            sb.Append("</body>\r\n</html>\r\n");
            File.WriteAllText(file, sb.ToString(), new UTF8Encoding(false));
        }

        static string Esc(string s)
        {
            return s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }

        static void Inline(Doc d, int from, int to, StringBuilder sb, string file, ref int pictures)
        {
            int i = from;
            while (i < to)
            {
                DocObj link = d.ObjAt(i, ObjKind.Link);
                if (link != null && link.Start == i) sb.Append("<a href=\"").Append(Esc(link.Name)).Append("\">");
                DocObj img = d.Text[i] == Doc.ImageChar ? d.ObjAt(i, ObjKind.Image) : null;
                if (img != null && img.Data != null)
                {
                    string src;
                    Image source = img.Source as Image;
                    bool png = img.Data[1] == 'P';
                    if (source != null && source.SaveMode == ImageSaveMode.SaveAsFileReference)
                    {
                        src = Path.GetFileNameWithoutExtension(file) + "_" + (++pictures) + (png ? ".png" : ".jpg");
                        File.WriteAllBytes(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(file)), src), img.Data);
                    }
                    else src = "data:image/" + (png ? "png" : "jpeg") + ";base64," + Convert.ToBase64String(img.Data);
                    sb.AppendFormat("<img src=\"{0}\" width=\"{1}\" height=\"{2}\" alt=\"\">", src, img.Width / 15, img.Height / 15);
                    i++;
                }
                else
                {
                    CharFmt f = d.FmtAt(i);
                    int j = i;
                    while (j < to && d.FmtAt(j).Same(f) && d.Text[j] != Doc.ImageChar && (link == null || j < link.End) && (j == i || d.ObjAt(j, ObjKind.Link) == null || d.ObjAt(j, ObjKind.Link) == link)) j++;
                    if (j == i) j++;
                    string style = "font-family:'" + f.Font + "';font-size:" + f.Size.ToString(System.Globalization.CultureInfo.InvariantCulture) + "pt";
                    if (!f.Fore.IsEmpty) style += ";color:" + ColorTranslator.ToHtml(Color.FromArgb(f.Fore.ToArgb()));
                    if (!f.Back.IsEmpty) style += ";background-color:" + ColorTranslator.ToHtml(Color.FromArgb(f.Back.ToArgb()));
                    string open = "", close = "";
                    if ((f.Style & FontStyle.Bold) != 0) { open += "<b>"; close = "</b>" + close; }
                    if ((f.Style & FontStyle.Italic) != 0) { open += "<i>"; close = "</i>" + close; }
                    if ((f.Style & FontStyle.Underline) != 0) { open += "<u>"; close = "</u>" + close; }
                    if ((f.Style & FontStyle.Strikeout) != 0) { open += "<s>"; close = "</s>" + close; }
                    string text = Esc(d.Text.Substring(i, j - i)).Replace("\t", "&emsp;").Replace("  ", " &nbsp;")
                        .Replace("\f", "<br style=\"page-break-before:always\">");
                    sb.Append("<span style=\"").Append(style).Append("\">").Append(open).Append(text).Append(close).Append("</span>");
                    i = j;
                }
                if (link != null && i >= link.End) sb.Append("</a>");
            }
        }

        /// <summary>Reads simple HTML: paragraphs, line breaks, list items, table cells, bold, italic, underline, strike.</summary>
        public static Doc ReadHtml(string html, Font font)
        {
            DocBuilder b = new DocBuilder();
            CharFmt f = new CharFmt { Font = font.OriginalFontName ?? font.Name, Size = font.SizeInPoints };
            Match body = Regex.Match(html, "<body[^>]*>(.*)</body>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            string s = Regex.Replace(body.Success ? body.Groups[1].Value : html, "<(script|style|head)[^>]*>.*?</\\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            bool text = false;
            foreach (Match m in Regex.Matches(s, "<(/?)([a-zA-Z0-9]+)[^>]*>|([^<]+)"))
            {
                if (m.Groups[3].Success)
                {
                    string chunk = WebUtility.HtmlDecode(Regex.Replace(m.Groups[3].Value, "\\s+", " "));
                    if (!text) chunk = chunk.TrimStart();
                    b.Append(chunk, f);
                    text |= chunk.Length > 0;
                    continue;
                }
                bool end = m.Groups[1].Value == "/";
                string tag = m.Groups[2].Value.ToLowerInvariant();
                FontStyle st = tag == "b" || tag == "strong" ? FontStyle.Bold : tag == "i" || tag == "em" ? FontStyle.Italic : tag == "u" ? FontStyle.Underline
                    : tag == "s" || tag == "strike" || tag == "del" ? FontStyle.Strikeout : FontStyle.Regular;
                if (st != FontStyle.Regular) { f = f.Clone(); f.Style = end ? f.Style & ~st : f.Style | st; continue; }
                // A cell end becomes a tab and a row end a paragraph end, but no table object is
                // made. An HTML table therefore loads as tab-separated text, not as a table as the
                // library's HTML filter would give.
                if (tag == "td" || tag == "th") { if (end) b.Append("\t", f); continue; }
                if ((tag == "br" || ((tag == "p" || tag == "div" || tag == "li" || tag == "tr" || tag.Length == 2 && tag[0] == 'h' && char.IsDigit(tag[1])) && end)) && (text || tag == "br"))
                {
                    b.EndPara(f, HorizontalAlignment.Left, 0);
                    text = false;
                }
                if (tag == "li" && !end) { b.Append("\u2022\t", f); text = true; }
            }
            return b.Build(HorizontalAlignment.Left, 0);
        }
        #endregion

        #region Word 2007, plain text
        /// <summary>Reads the paragraphs of a .docx (text, bold, italic, underline, strike, size, font, alignment; tables as rows).</summary>
        public static Doc ReadDocx(byte[] data, Font font)
        {
            XmlDocument x = new XmlDocument();
            using (ZipArchive zip = new ZipArchive(new MemoryStream(data), ZipArchiveMode.Read))
            {
                // Only word/document.xml is read. Formatting from styles or numbering, and
                // headers, footers and pictures kept in other parts of the package, are not loaded
                // as the library's Word filter would load them.
                ZipArchiveEntry e = zip.GetEntry("word/document.xml");
                if (e == null) throw new InvalidDataException("Keine Word-Datei.");
                using (Stream s = e.Open()) x.Load(s);
            }
            const string W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
            XmlNamespaceManager ns = new XmlNamespaceManager(x.NameTable);
            ns.AddNamespace("w", W);
            DocBuilder b = new DocBuilder();
            CharFmt basic = new CharFmt { Font = font.OriginalFontName ?? font.Name, Size = font.SizeInPoints };
            Action<XmlNode> runs = null;
            runs = delegate (XmlNode p)
            {
                foreach (XmlNode r in p.SelectNodes(".//w:r", ns))
                {
                    CharFmt f = basic.Clone();
                    XmlNode pr = r.SelectSingleNode("w:rPr", ns);
                    if (pr != null)
                    {
                        if (On(pr, "w:b", ns)) f.Style |= FontStyle.Bold;
                        if (On(pr, "w:i", ns)) f.Style |= FontStyle.Italic;
                        if (On(pr, "w:strike", ns)) f.Style |= FontStyle.Strikeout;
                        XmlElement u = pr.SelectSingleNode("w:u", ns) as XmlElement;
                        if (u != null && u.GetAttribute("val", W) != "none") f.Style |= FontStyle.Underline;
                        XmlElement sz = pr.SelectSingleNode("w:sz", ns) as XmlElement;
                        float half;
                        if (sz != null && float.TryParse(sz.GetAttribute("val", W), out half)) f.Size = half / 2;
                        XmlElement rf = pr.SelectSingleNode("w:rFonts", ns) as XmlElement;
                        if (rf != null && rf.GetAttribute("ascii", W) != "") f.Font = rf.GetAttribute("ascii", W);
                    }
                    foreach (XmlNode n in r.ChildNodes)
                    {
                        if (n.LocalName == "t") b.Append(n.InnerText, f);
                        else if (n.LocalName == "tab") b.Append("\t", f);
                        else if (n.LocalName == "br") b.Append(((XmlElement)n).GetAttribute("type", W) == "page" ? "\f" : " ", f);
                    }
                }
            };
            foreach (XmlNode n in x.SelectSingleNode("/w:document/w:body", ns).ChildNodes)
            {
                if (n.LocalName == "p")
                {
                    XmlElement jc = n.SelectSingleNode("w:pPr/w:jc", ns) as XmlElement;
                    string v = jc == null ? "" : jc.GetAttribute("val", W);
                    runs(n);
                    b.EndPara(basic, v == "center" ? HorizontalAlignment.Center : v == "right" || v == "end" ? HorizontalAlignment.Right : HorizontalAlignment.Left, 0);
                }
                else if (n.LocalName == "tbl")
                {
                    int start = b.Length;
                    foreach (XmlNode tr in n.SelectNodes("w:tr", ns))
                    {
                        bool firstCell = true;
                        foreach (XmlNode tc in tr.SelectNodes("w:tc", ns))
                        {
                            if (!firstCell) b.Append("\t", basic);
                            firstCell = false;
                            runs(tc);
                        }
                        b.EndPara(basic, HorizontalAlignment.Left, 0);
                    }
                    if (b.Length > start) b.AddObj(ObjKind.Table, start, b.Length - 1 - start);
                }
            }
            return b.Build(HorizontalAlignment.Left, 0);
        }

        static bool On(XmlNode pr, string name, XmlNamespaceManager ns)
        {
            XmlElement e = pr.SelectSingleNode(name, ns) as XmlElement;
            if (e == null) return false;
            string v = e.GetAttribute("val", "http://schemas.openxmlformats.org/wordprocessingml/2006/main");
            return v != "0" && v != "false";
        }

        /// <summary>UTF-8 (with or without mark) or else Windows-1252.</summary>
        public static string ReadText(byte[] data)
        {
            try { return new UTF8Encoding(false, true).GetString(data).TrimStart('\uFEFF'); }
            catch (DecoderFallbackException) { return RtfFilter.FromCp1252(data); }
        }
        #endregion
    }
}
