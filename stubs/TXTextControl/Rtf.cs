// Stand-in for TX Text Control's RTF filter: writes and reads the document model (text, character and paragraph
// formats, fields, links, pictures, tables, frames, page breaks, headers and footers, paper and margins).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;

namespace TXTextControl
{
    /// <summary>
    /// Converts between the document model and RTF text for this stub. Write renders the headers,
    /// footers and body first, so that the font and colour tables they fill can be emitted ahead of
    /// that text. Read parses with a stack of group states and skips destinations the model has no
    /// place for.
    /// </summary>
    internal static class RtfFilter
    {
        static readonly Dictionary<HeaderFooterType, string> HeadWords = new Dictionary<HeaderFooterType, string>
        {
            { HeaderFooterType.Header, "header" }, { HeaderFooterType.FirstPageHeader, "headerf" },
            { HeaderFooterType.Footer, "footer" }, { HeaderFooterType.FirstPageFooter, "footerf" }
        };

        #region writer
        public static string Write(Doc d)
        {
            List<string> fonts = new List<string>();
            List<Color> colors = new List<Color>();
            StringBuilder body = new StringBuilder();
            foreach (KeyValuePair<HeaderFooterType, Doc> h in d.Heads)
            {
                body.Append("{\\").Append(HeadWords[h.Key]).Append(' ');
                WriteBody(h.Value, body, fonts, colors);
                body.Append("}\r\n");
            }
            WriteBody(d, body, fonts, colors);

            StringBuilder sb = new StringBuilder("{\\rtf1\\ansi\\ansicpg1252\\deff0\\uc1{\\fonttbl");
            for (int i = 0; i < fonts.Count; i++) sb.Append("{\\f").Append(i).Append("\\fnil ").Append(Escape(fonts[i])).Append(";}");
            sb.Append("}{\\colortbl;");
            foreach (Color c in colors) sb.AppendFormat("\\red{0}\\green{1}\\blue{2};", c.R, c.G, c.B);
            sb.Append("}\r\n");
            PageSetup p = d.Page ?? new PageSetup();
            sb.AppendFormat("\\paperw{0}\\paperh{1}\\margl{2}\\margr{3}\\margt{4}\\margb{5}", p.PaperW, p.PaperH, p.Left, p.Right, p.Top, p.Bottom);
            if (d.Heads.ContainsKey(HeaderFooterType.FirstPageHeader) || d.Heads.ContainsKey(HeaderFooterType.FirstPageFooter)) sb.Append("\\titlepg");
            sb.Append("\r\n").Append(body).Append("}");
            return sb.ToString();
        }

        static void WriteBody(Doc d, StringBuilder sb, List<string> fonts, List<Color> colors)
        {
            string t = d.Text;
            int pStart = 0;
            int cellTwips = 0;
            while (pStart <= t.Length)
            {
                int nl = t.IndexOf('\n', pStart);
                int pEnd = nl < 0 ? t.Length : nl;
                if (nl < 0 && pStart == t.Length && pStart > 0) break;
                Para para = d.ParaAt(pStart);
                DocObj table = d.ContainerAt(pStart);
                if (table != null)
                {
                    int cells = 1;
                    for (int i = pStart; i < pEnd; i++) if (t[i] == '\t') cells++;
                    int width = table.Kind == ObjKind.Frame && table.Width > 0 ? table.Width : 9000;
                    cellTwips = width / cells;
                    sb.Append("\\trowd\\trgaph108");
                    if (table.Kind == ObjKind.Frame) sb.Append("\\txframe");
                    for (int c = 1; c <= cells; c++)
                        sb.Append("\\clbrdrt\\brdrs\\brdrw10\\clbrdrl\\brdrs\\brdrw10\\clbrdrb\\brdrs\\brdrw10\\clbrdrr\\brdrs\\brdrw10\\cellx").Append(cellTwips * c);
                }
                sb.Append("\\pard");
                if (table != null) sb.Append("\\intbl");
                if (para.Align == HorizontalAlignment.Center) sb.Append("\\qc");
                else if (para.Align == HorizontalAlignment.Right) sb.Append("\\qr");
                if (para.Indent > 0) sb.Append("\\li").Append(para.Indent);
                sb.Append(' ');
                WriteChars(d, pStart, pEnd, table != null, table == null && nl >= 0, sb, fonts, colors);
                if (table != null) sb.Append("\\cell\\row");
                sb.Append("\r\n");
                if (nl < 0) break;
                pStart = nl + 1;
            }
        }

        /// <summary>Writes the paragraph's characters; its \par stands in the group of the paragraph mark's format, which sets the line height.</summary>
        static void WriteChars(Doc d, int from, int to, bool inTable, bool par, StringBuilder sb, List<string> fonts, List<Color> colors)
        {
            CharFmt open = null;
            List<DocObj> fields = new List<DocObj>();
            for (int i = from; i <= to; i++)
            {
                for (int k = fields.Count - 1; k >= 0; k--)
                {
                    if (fields[k].End > i && i < to) continue;
                    Close(sb, ref open);
                    sb.Append("}}");
                    fields.RemoveAt(k);
                }
                if (i == to) break;
                foreach (DocObj o in d.Objs)
                {
                    if (o.Start != i) continue;
                    string inst = o.Kind == ObjKind.Field ? "MERGEFIELD \"" + o.Name + "\"" : o.Kind == ObjKind.PageNumber ? "PAGE" : o.Kind == ObjKind.Link ? "HYPERLINK \"" + o.Name + "\"" : null;
                    if (inst == null) continue;
                    Close(sb, ref open);
                    sb.Append("{\\field{\\*\\fldinst ").Append(Escape(inst)).Append("}{\\fldrslt ");
                    if (o.Length == 0) sb.Append("}}"); else fields.Add(o);
                }
                char c = d.Text[i];
                DocObj img = c == Doc.ImageChar ? d.ObjAt(i, ObjKind.Image) : null;
                if (img != null && img.Data != null)
                {
                    Close(sb, ref open);
                    WritePict(img, sb);
                    continue;
                }
                if (c == '\t' && inTable) { Close(sb, ref open); sb.Append("\\cell "); continue; }
                Open(sb, ref open, d.FmtAt(i), fonts, colors);
                sb.Append(Escape(c.ToString()));
            }
            if (par)
            {
                Open(sb, ref open, d.FmtAt(to), fonts, colors);
                sb.Append("\\par");
            }
            Close(sb, ref open);
        }

        static void Open(StringBuilder sb, ref CharFmt open, CharFmt f, List<string> fonts, List<Color> colors)
        {
            if (open != null && open.Same(f)) return;
            Close(sb, ref open);
            sb.Append('{').Append(Codes(f, fonts, colors)).Append(' ');
            open = f;
        }

        static void Close(StringBuilder sb, ref CharFmt open)
        {
            if (open != null) sb.Append('}');
            open = null;
        }

        static string Codes(CharFmt f, List<string> fonts, List<Color> colors)
        {
            StringBuilder sb = new StringBuilder();
            int fi = fonts.IndexOf(f.Font);
            if (fi < 0) { fonts.Add(f.Font); fi = fonts.Count - 1; }
            sb.Append("\\f").Append(fi).Append("\\fs").Append((int)Math.Round(f.Size * 2));
            if ((f.Style & FontStyle.Bold) != 0) sb.Append("\\b");
            if ((f.Style & FontStyle.Italic) != 0) sb.Append("\\i");
            if ((f.Style & FontStyle.Underline) != 0) sb.Append("\\ul");
            if ((f.Style & FontStyle.Strikeout) != 0) sb.Append("\\strike");
            if (!f.Fore.IsEmpty) sb.Append("\\cf").Append(ColorIndex(f.Fore, colors));
            if (!f.Back.IsEmpty) { int ci = ColorIndex(f.Back, colors); sb.Append("\\chcbpat").Append(ci).Append("\\cb").Append(ci); }
            return sb.ToString();
        }

        static int ColorIndex(Color c, List<Color> colors)
        {
            int i = colors.FindIndex(x => x.ToArgb() == c.ToArgb());
            if (i < 0) { colors.Add(c); i = colors.Count - 1; }
            return i + 1;
        }

        static void WritePict(DocObj img, StringBuilder sb)
        {
            bool png = img.Data.Length > 3 && img.Data[1] == 'P' && img.Data[2] == 'N';
            int pxW = img.Width / 15, pxH = img.Height / 15;
            sb.Append("{\\pict").Append(png ? "\\pngblip" : "\\jpegblip").Append("\\picw").Append(pxW).Append("\\pich").Append(pxH)
              .Append("\\picwgoal").Append(img.Width).Append("\\pichgoal").Append(img.Height).Append("\r\n");
            for (int i = 0; i < img.Data.Length; i++)
            {
                sb.Append(img.Data[i].ToString("x2"));
                if (i % 64 == 63) sb.Append("\r\n");
            }
            sb.Append('}');
        }

        static string Escape(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s)
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c == '\f') sb.Append("\\page ");
                else if (c == '\t') sb.Append("\\tab ");
                else if (c == '\u00A0') sb.Append("\\~");
                else if (c < 0x80) sb.Append(c);
                else if (c >= 0xA0 && c <= 0xFF) sb.Append("\\'").Append(((int)c).ToString("x2"));
                else sb.Append("\\u").Append((short)c).Append('?');
            }
            return sb.ToString();
        }
        #endregion

        #region reader
        public static Doc Read(string rtf)
        {
            return new Reader(rtf).Parse();
        }

        /// <summary>Decodes a file's bytes one to one (RTF is 7-bit; \'hh escapes are decoded by the reader).</summary>
        public static string FromBytes(byte[] b)
        {
            char[] c = new char[b.Length];
            for (int i = 0; i < b.Length; i++) c[i] = (char)b[i];
            return new string(c);
        }

        public static string FromCp1252(byte[] b)
        {
            char[] c = new char[b.Length];
            for (int i = 0; i < b.Length; i++) c[i] = b[i] >= 0x80 && b[i] < 0xA0 ? Cp1252High[b[i] - 0x80] : (char)b[i];
            return new string(c);
        }

        static readonly string Cp1252High = "\u20AC\u0081\u201A\u0192\u201E\u2026\u2020\u2021\u02C6\u2030\u0160\u2039\u0152\u008D\u017D\u008F"
                                          + "\u0090\u2018\u2019\u201C\u201D\u2022\u2013\u2014\u02DC\u2122\u0161\u203A\u0153\u009D\u017E\u0178";

        enum Dest { Text, Skip, FontTbl, ColorTbl, Pict, FldInst }

        sealed class State
        {
            public CharFmt Fmt;
            public Dest Dest;
            public int Uc = 1;
            public bool Star;
            public DocBuilder Builder;
            public FieldCtx Field;        // set on the group that holds \field
            public PictCtx Pict;
            public HeaderFooterType? Head;
            public State Copy()
            {
                State s = (State)MemberwiseClone();
                s.Fmt = Fmt.Clone(); s.Star = false; s.Field = null; s.Head = null;
                return s;
            }
        }

        sealed class FieldCtx { public StringBuilder Inst = new StringBuilder(); public int Start = -1; public DocBuilder Builder; }
        sealed class PictCtx { public StringBuilder Hex = new StringBuilder(); public bool Supported; public int W, H, GoalW, GoalH, ScaleX = 100, ScaleY = 100; }

        sealed class Reader
        {
            static readonly HashSet<string> SkipDests = new HashSet<string> { "stylesheet", "info", "object", "nonshppict", "footnote", "annotation",
                "xe", "tc", "txe", "rxe", "listtable", "listoverridetable", "revtbl", "filetbl", "themedata", "colorschememapping", "datastore",
                "latentstyles", "pgdsctbl", "rsidtbl", "generator", "xmlnstbl", "mmathPr", "userprops", "docvar", "pn", "falt",
                "panose", "bkmkstart", "bkmkend", "template", "ftnsep", "ftnsepc", "ftncn", "aftnsep", "aftnsepc", "aftncn" };
            readonly string source;
            int pos;
            readonly Stack<State> stack = new Stack<State>();
            State st;
            readonly Dictionary<int, string> fonts = new Dictionary<int, string>();
            readonly List<Color> colors = new List<Color>();
            int curFont, red, green, blue, deff;
            bool colorSet;
            readonly StringBuilder fontName = new StringBuilder();
            HorizontalAlignment align;
            int indent;
            bool intbl, frameRow;
            DocObj table;
            int rowCells, lastCellx;
            int skipChars;
            readonly Doc root;
            readonly DocBuilder main = new DocBuilder();

            public Reader(string rtf)
            {
                source = rtf;
                root = main.Doc;
                st = new State { Fmt = new CharFmt { Size = 12 }, Builder = main };
            }

            public Doc Parse()
            {
                while (pos < source.Length)
                {
                    char c = source[pos++];
                    if (c == '{') { stack.Push(st); st = st.Copy(); }
                    else if (c == '}') { EndGroup(); }
                    else if (c == '\\') ControlWord();
                    else if (c == '\r' || c == '\n') { }
                    else Text(c.ToString());
                }
                CloseTable(st.Builder);
                return main.Build(align, indent);
            }

            void EndGroup()
            {
                State inner = st;
                if (stack.Count == 0) return;
                st = stack.Pop();
                if (inner.Field != null)
                {
                    FieldCtx f = inner.Field;
                    string inst = f.Inst.ToString().Trim();
                    if (f.Start >= 0)
                    {
                        string word = inst.Split(' ')[0].ToUpperInvariant();
                        string arg = inst.Length > word.Length ? inst.Substring(word.Length).Trim() : "";
                        int sw = arg.IndexOf(" \\", StringComparison.Ordinal);
                        if (sw >= 0 && !arg.StartsWith("\"")) arg = arg.Substring(0, sw);
                        if (arg.StartsWith("\"")) { int q = arg.IndexOf('"', 1); arg = q > 0 ? arg.Substring(1, q - 1) : arg.Trim('"'); }
                        ObjKind kind = word == "PAGE" ? ObjKind.PageNumber : word == "HYPERLINK" ? ObjKind.Link : ObjKind.Field;
                        if (word == "PAGE" || word == "HYPERLINK" || word == "MERGEFIELD" || word == "DOCVARIABLE")
                            f.Builder.AddObj(kind, f.Start, f.Builder.Length - f.Start).Name = arg;
                    }
                }
                if (inner.Pict != null && st.Pict == null) EndPict(inner);
                if (inner.Head.HasValue && st.Builder != inner.Builder)
                {
                    CloseTable(inner.Builder);
                    root.Heads[inner.Head.Value] = inner.Builder.Build(align, indent);
                }
                if (inner.Dest == Dest.FontTbl && st.Dest != Dest.FontTbl && fontName.Length > 0) { fonts[curFont] = fontName.ToString().Trim(); fontName.Length = 0; }
            }

            void EndPict(State inner)
            {
                PictCtx p = inner.Pict;
                if (!p.Supported || p.Hex.Length < 2) return;
                string hex = p.Hex.ToString();
                byte[] data = new byte[hex.Length / 2];
                for (int i = 0; i < data.Length; i++) data[i] = byte.Parse(hex.Substring(i * 2, 2), NumberStyles.HexNumber);
                DocBuilder b = st.Builder;
                DocObj o = b.AddObj(ObjKind.Image, b.Length, 1);
                o.Data = data;
                o.Width = (p.GoalW > 0 ? p.GoalW : p.W * 15) * p.ScaleX / 100;
                o.Height = (p.GoalH > 0 ? p.GoalH : p.H * 15) * p.ScaleY / 100;
                b.Append(Doc.ImageChar.ToString(), st.Fmt);
            }

            void ControlWord()
            {
                if (pos >= source.Length) return;
                char c = source[pos];
                if (!char.IsLetter(c))
                {
                    pos++;
                    switch (c)
                    {
                        case '\\': case '{': case '}': Text(c.ToString()); break;
                        case '~': Text("\u00A0"); break;
                        case '_': Text("-"); break;
                        case '*': st.Star = true; break;
                        case '\'':
                            if (pos + 2 <= source.Length)
                            {
                                int b;
                                if (int.TryParse(source.Substring(pos, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out b))
                                    Text((b >= 0x80 && b < 0xA0 ? Cp1252High[b - 0x80] : (char)b).ToString());
                                pos += 2;
                            }
                            break;
                        case '\r': case '\n': Par(); break;
                    }
                    return;
                }
                int start = pos;
                while (pos < source.Length && char.IsLetter(source[pos])) pos++;
                string word = source.Substring(start, pos - start);
                int param = 0;
                bool hasParam = false;
                int ps = pos;
                if (pos < source.Length && (source[pos] == '-' || char.IsDigit(source[pos])))
                {
                    pos++;
                    while (pos < source.Length && char.IsDigit(source[pos])) pos++;
                    hasParam = int.TryParse(source.Substring(ps, pos - ps), out param);
                }
                if (pos < source.Length && source[pos] == ' ') pos++;
                Word(word, hasParam ? param : (int?)null);
            }

            void Word(string w, int? p)
            {
                int n = p ?? 1;
                bool star = st.Star;
                st.Star = false;
                if (st.Dest == Dest.Skip) return;
                if (st.Dest == Dest.Pict)
                {
                    PictCtx pc = st.Pict;
                    if (star) { st.Dest = Dest.Skip; return; }
                    switch (w)
                    {
                        case "pngblip": case "jpegblip": pc.Supported = true; break;
                        case "picw": pc.W = n; break;
                        case "pich": pc.H = n; break;
                        case "picwgoal": pc.GoalW = n; break;
                        case "pichgoal": pc.GoalH = n; break;
                        case "picscalex": pc.ScaleX = n; break;
                        case "picscaley": pc.ScaleY = n; break;
                        case "bin": st.Dest = Dest.Skip; break;
                    }
                    return;
                }
                switch (w)
                {
                    case "fonttbl": st.Dest = Dest.FontTbl; return;
                    case "colortbl": st.Dest = Dest.ColorTbl; return;
                    case "pict": st.Dest = Dest.Pict; st.Pict = new PictCtx(); return;
                    case "shppict": return;
                    case "field": st.Field = new FieldCtx { Builder = st.Builder }; return;
                    case "fldinst": st.Dest = Dest.FldInst; return;
                    case "fldrslt": FieldCtx fc = FindField(); if (fc != null) fc.Start = st.Builder.Length; return;
                    // Left-page and right-page headers (\headerl, \headerr) are merged into the
                    // one header kind here, and likewise for footers, although RTF keeps them
                    // apart; when a file has more than one, the last one read replaces the others.
                    case "header": case "headerl": case "headerr": Head(HeaderFooterType.Header); return;
                    case "headerf": Head(HeaderFooterType.FirstPageHeader); return;
                    case "footer": case "footerl": case "footerr": Head(HeaderFooterType.Footer); return;
                    case "footerf": Head(HeaderFooterType.FirstPageFooter); return;
                }
                if (star || SkipDests.Contains(w))
                {
                    if (star || st.Dest != Dest.FontTbl || w == "panose" || w == "falt") { st.Dest = Dest.Skip; return; }
                }
                if (st.Dest == Dest.FontTbl) { if (w == "f") { curFont = n; fontName.Length = 0; } return; }
                if (st.Dest == Dest.ColorTbl)
                {
                    if (w == "red") { red = n; colorSet = true; }
                    else if (w == "green") { green = n; colorSet = true; }
                    else if (w == "blue") { blue = n; colorSet = true; }
                    return;
                }
                if (st.Dest == Dest.FldInst) return;
                CharFmt f = st.Fmt;
                switch (w)
                {
                    case "deff": deff = n; break;
                    case "plain": st.Fmt = new CharFmt { Font = FontName(deff), Size = 12 }; break;
                    case "f": f.Font = FontName(n); break;
                    case "fs": f.Size = n / 2f; break;
                    case "b": Style(FontStyle.Bold, n != 0); break;
                    case "i": Style(FontStyle.Italic, n != 0); break;
                    case "strike": Style(FontStyle.Strikeout, n != 0); break;
                    case "ulnone": Style(FontStyle.Underline, false); break;
                    case "ul": case "uld": case "uldb": case "ulw": case "ulth": case "uldash": Style(FontStyle.Underline, n != 0); break;
                    case "cf": f.Fore = ColorAt(n); break;
                    case "highlight": case "cb": case "chcbpat": f.Back = ColorAt(n); break;
                    case "uc": st.Uc = n; break;
                    case "u": Text(((char)(n < 0 ? n + 65536 : n)).ToString()); skipChars = st.Uc; break;
                    case "par": Par(); break;
                    // RTF defines \line as a line break inside a paragraph, but this stub ends the
                    // paragraph instead.
                    case "line": Par(); break;
                    case "page": Text("\f"); break;
                    case "tab": Text("\t"); break;
                    case "cell": Text("\t"); rowCells++; break;
                    case "row": Row(); break;
                    case "trowd": rowCells = 0; frameRow = false; break;
                    case "cellx": lastCellx = n; break;
                    case "txframe": frameRow = true; break;
                    case "intbl": intbl = true; break;
                    case "pard": align = HorizontalAlignment.Left; indent = 0; intbl = false; break;
                    // Justified text (\qj) is read as left-aligned here, whereas RTF keeps it
                    // justified.
                    case "ql": case "qj": align = HorizontalAlignment.Left; break;
                    case "qc": align = HorizontalAlignment.Center; break;
                    case "qr": align = HorizontalAlignment.Right; break;
                    case "li": indent = Math.Max(0, n); break;
                    case "bullet": Text("\u2022"); break;
                    case "emdash": Text("\u2014"); break;
                    case "endash": Text("\u2013"); break;
                    case "lquote": Text("\u2018"); break;
                    case "rquote": Text("\u2019"); break;
                    case "ldblquote": Text("\u201C"); break;
                    case "rdblquote": Text("\u201D"); break;
                    case "paperw": Page().PaperW = n; break;
                    case "paperh": Page().PaperH = n; break;
                    case "margl": Page().Left = n; break;
                    case "margr": Page().Right = n; break;
                    case "margt": Page().Top = n; break;
                    case "margb": Page().Bottom = n; break;
                }
            }

            PageSetup Page() { return root.Page ?? (root.Page = new PageSetup()); }

            void Head(HeaderFooterType t)
            {
                st.Head = t;
                st.Builder = new DocBuilder();
            }

            FieldCtx FindField()
            {
                if (st.Field != null) return st.Field;
                foreach (State x in stack) if (x.Field != null) return x.Field;
                return null;
            }

            void Style(FontStyle fs, bool on)
            {
                st.Fmt.Style = on ? st.Fmt.Style | fs : st.Fmt.Style & ~fs;
            }

            string FontName(int n)
            {
                string name;
                return fonts.TryGetValue(n, out name) ? name : "Arial";
            }

            Color ColorAt(int n)
            {
                return n >= 0 && n < colors.Count ? colors[n] : Color.Empty;
            }

            void Text(string t)
            {
                if (skipChars > 0) { skipChars--; return; }
                switch (st.Dest)
                {
                    case Dest.Skip: return;
                    case Dest.FontTbl:
                        foreach (char c in t)
                        {
                            if (c == ';') { fonts[curFont] = fontName.ToString().Trim(); fontName.Length = 0; }
                            else fontName.Append(c);
                        }
                        return;
                    case Dest.ColorTbl:
                        if (t == ";")
                        {
                            colors.Add(colorSet ? Color.FromArgb(red, green, blue) : Color.Empty);
                            red = green = blue = 0; colorSet = false;
                        }
                        return;
                    case Dest.Pict:
                        foreach (char c in t) if (Uri.IsHexDigit(c)) st.Pict.Hex.Append(c);
                        return;
                    case Dest.FldInst:
                        FieldCtx f = FindField();
                        if (f != null) f.Inst.Append(t);
                        return;
                }
                DocBuilder b = st.Builder;
                if (b == main)
                {
                    if (intbl && table == null) { table = b.AddObj(frameRow ? ObjKind.Frame : ObjKind.Table, b.Length, 0); table.Width = lastCellx; }
                    else if (!intbl && table != null && b.Last == '\n') CloseTable(b);
                }
                b.Append(t, st.Fmt);
            }

            void Par()
            {
                if (st.Dest != Dest.Text) return;
                if (!intbl && table != null && st.Builder == main) CloseTable(main);
                st.Builder.EndPara(st.Fmt, align, indent);
            }

            void Row()
            {
                DocBuilder b = st.Builder;
                if (b == main && table == null) { table = b.AddObj(frameRow ? ObjKind.Frame : ObjKind.Table, b.Length, 0); table.Width = lastCellx; }
                b.EndRow(st.Fmt, align, indent);
                if (table != null) table.Length = b.Length - 1 - table.Start;
            }

            void CloseTable(DocBuilder b)
            {
                if (table == null || b != main) return;
                table = null;
            }
        }
        #endregion
    }
}
