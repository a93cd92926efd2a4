// Stand-in for TX Text Control's document model: a snapshot of text, formatting and objects that load, save, export,
// print and undo work on.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace TXTextControl
{
    /// <summary>Character format. Empty colours mean "automatic".</summary>
    internal sealed class CharFmt
    {
        public string Font = "Arial";
        public float Size = 10;
        public FontStyle Style;
        public Color Fore = Color.Empty;
        public Color Back = Color.Empty;

        public CharFmt Clone() { return (CharFmt)MemberwiseClone(); }

        public bool Same(CharFmt o)
        {
            return o != null && Font == o.Font && Size == o.Size && Style == o.Style
                && Fore.IsEmpty == o.Fore.IsEmpty && Fore.ToArgb() == o.Fore.ToArgb()
                && Back.IsEmpty == o.Back.IsEmpty && Back.ToArgb() == o.Back.ToArgb();
        }
    }

    internal sealed class Run
    {
        public int Start, Length;
        public CharFmt Fmt;
    }

    /// <summary>A paragraph runs from Start up to and including its '\n'.</summary>
    internal sealed class Para
    {
        public int Start;
        public HorizontalAlignment Align;
        public int Indent;                 // twips
    }

    internal enum ObjKind { Field, PageNumber, Link, Image, Table, Frame }

    /// <summary>A field, link, picture (one U+FFFC character), table or frame (rows separated by '\n', cells by '\t').</summary>
    internal sealed class DocObj
    {
        public ObjKind Kind;
        public int Start, Length;
        public string Name = "";           // field name or link target
        public byte[] Data;                // PNG or JPEG bytes of a picture
        public int Width, Height;          // twips (picture size, frame width)
        public object Source;              // the live object the snapshot was taken from
        public int End { get { return Start + Length; } }
        public DocObj Clone() { return (DocObj)MemberwiseClone(); }
    }

    /// <summary>Paper and margins in twips (A4, 2 cm margins).</summary>
    internal sealed class PageSetup
    {
        public int PaperW = 11906, PaperH = 16838, Left = 1134, Right = 1134, Top = 1134, Bottom = 1134;
        public PageSetup Clone() { return (PageSetup)MemberwiseClone(); }
    }

    internal sealed class Doc
    {
        public const char ImageChar = '\uFFFC';
        public string Text = "";
        public List<Run> Runs = new List<Run>();
        public List<Para> Paras = new List<Para>();
        public List<DocObj> Objs = new List<DocObj>();
        public Dictionary<HeaderFooterType, Doc> Heads = new Dictionary<HeaderFooterType, Doc>();
        public PageSetup Page;

        public CharFmt FmtAt(int i)
        {
            foreach (Run r in Runs) if (i >= r.Start && i < r.Start + r.Length) return r.Fmt;
            return Runs.Count > 0 ? Runs[Runs.Count - 1].Fmt : new CharFmt();
        }

        public Para ParaAt(int i)
        {
            Para found = null;
            foreach (Para p in Paras) if (p.Start <= i) found = p;
            return found ?? new Para();
        }

        public DocObj ObjAt(int i, ObjKind kind)
        {
            foreach (DocObj o in Objs) if (o.Kind == kind && i >= o.Start && i < o.End) return o;
            return null;
        }

        public DocObj ContainerAt(int i)
        {
            foreach (DocObj o in Objs)
                if ((o.Kind == ObjKind.Table || o.Kind == ObjKind.Frame) && i >= o.Start && i <= o.End) return o;
            return null;
        }

        /// <summary>A copy with [start, start+length) replaced by text in the format found at start.</summary>
        public Doc Replace(int start, int length, string text)
        {
            int delta = text.Length - length;
            Doc d = new Doc { Text = Text.Substring(0, start) + text + Text.Substring(start + length), Page = Page };
            CharFmt fmt = FmtAt(start);
            foreach (Run r in Runs)
            {
                int rEnd = r.Start + r.Length, before = Math.Min(rEnd, start), after = Math.Max(r.Start, start + length);
                if (before > r.Start) d.Runs.Add(new Run { Start = r.Start, Length = before - r.Start, Fmt = r.Fmt });
                if (rEnd > after) d.Runs.Add(new Run { Start = after + delta, Length = rEnd - after, Fmt = r.Fmt });
            }
            if (text.Length > 0) d.Runs.Add(new Run { Start = start, Length = text.Length, Fmt = fmt });
            d.Runs.Sort((a, b) => a.Start.CompareTo(b.Start));
            foreach (Para p in Paras) d.Paras.Add(new Para { Start = Map(p.Start, start, length, delta), Align = p.Align, Indent = p.Indent });
            foreach (DocObj o in Objs)
            {
                DocObj c = o.Clone();
                int s = Map(o.Start, start, length, delta), e = o.End >= start + length ? o.End + delta : Map(o.End, start, length, delta);
                if (o.Start == start && o.End == start + length) e = s + text.Length;
                c.Start = s; c.Length = Math.Max(0, e - s);
                d.Objs.Add(c);
            }
            return d;
        }

        static int Map(int pos, int start, int length, int delta)
        {
            if (pos <= start) return pos;
            if (pos >= start + length) return pos + delta;
            return start;
        }
    }

    /// <summary>Builds a Doc character by character (used by the readers).</summary>
    internal sealed class DocBuilder
    {
        readonly StringBuilder sb = new StringBuilder();
        readonly Doc doc = new Doc();
        int paraStart;

        public int Length { get { return sb.Length; } }
        public Doc Doc { get { return doc; } }
        public char Last { get { return sb.Length > 0 ? sb[sb.Length - 1] : '\0'; } }

        public void Append(string s, CharFmt f)
        {
            if (s.Length == 0) return;
            Run last = doc.Runs.Count > 0 ? doc.Runs[doc.Runs.Count - 1] : null;
            if (last != null && last.Start + last.Length == sb.Length && last.Fmt.Same(f)) last.Length += s.Length;
            else doc.Runs.Add(new Run { Start = sb.Length, Length = s.Length, Fmt = f.Clone() });
            sb.Append(s);
        }

        public void EndPara(CharFmt f, HorizontalAlignment align, int indent)
        {
            Append("\n", f);
            doc.Paras.Add(new Para { Start = paraStart, Align = align, Indent = indent });
            paraStart = sb.Length;
        }

        /// <summary>Turns the last character (a cell's '\t') into the row's paragraph end.</summary>
        public void EndRow(CharFmt f, HorizontalAlignment align, int indent)
        {
            if (Last == '\t') sb[sb.Length - 1] = '\n';
            else Append("\n", f);
            doc.Paras.Add(new Para { Start = paraStart, Align = align, Indent = indent });
            paraStart = sb.Length;
        }

        public DocObj AddObj(ObjKind kind, int start, int length)
        {
            DocObj o = new DocObj { Kind = kind, Start = start, Length = length };
            doc.Objs.Add(o);
            return o;
        }

        public Doc Build(HorizontalAlignment align, int indent)
        {
            doc.Paras.Add(new Para { Start = paraStart, Align = align, Indent = indent });
            doc.Text = sb.ToString();
            return doc;
        }
    }
}
