// Stand-in for TX Text Control's Selection with its ParagraphFormat and ListFormat: live views over the RichTextBox
// selection whose setters format the text.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;

namespace TXTextControl
{
    public class Selection
    {
        public enum Attribute { FontName, FontSize }

        readonly TextControl tc;
        readonly ParagraphFormat paragraphFormat;
        readonly ListFormat listFormat;

        internal Selection(TextControl tc)
        {
            this.tc = tc;
            paragraphFormat = new ParagraphFormat(tc);
            listFormat = new ListFormat(tc);
        }

        /// <summary>0-based; setting it places the caret there.</summary>
        public int Start
        {
            get { return tc.SelectionStart; }
            set { tc.Select(value, 0); }
        }

        public int Length
        {
            get { return tc.SelectionLength; }
            set { tc.Select(tc.SelectionStart, value); }
        }

        /// <summary>Setting replaces the selection; "\f" is a page break, which ends its paragraph.</summary>
        public string Text
        {
            get { return tc.SelectedText; }
            set
            {
                tc.PushUndo();
                int end = tc.SelectionStart + tc.SelectionLength;
                if (value == "\f" && (end >= tc.TextLength || tc.Text[end] != '\n')) value = "\f\n";
                tc.Edit(tc.SelectionStart, tc.SelectionLength, value ?? "");
                tc.RaiseChanged();
            }
        }

        public bool Bold
        {
            get { return (tc.ReadFmt().Style & FontStyle.Bold) != 0; }
            set { SetStyle(FontStyle.Bold, value); }
        }

        public bool Italic
        {
            get { return (tc.ReadFmt().Style & FontStyle.Italic) != 0; }
            set { SetStyle(FontStyle.Italic, value); }
        }

        public bool Strikeout
        {
            get { return (tc.ReadFmt().Style & FontStyle.Strikeout) != 0; }
            set { SetStyle(FontStyle.Strikeout, value); }
        }

        public FontUnderlineStyle Underline
        {
            get { return (tc.ReadFmt().Style & FontStyle.Underline) != 0 ? FontUnderlineStyle.Single : FontUnderlineStyle.None; }
            // Only on or off is kept: any style other than None sets a single underline, and the
            // getter reports only Single or None, whereas TX Text Control keeps the underline
            // kind.
            set { SetStyle(FontStyle.Underline, value != FontUnderlineStyle.None); }
        }

        public string FontName
        {
            get { return tc.ReadFmt().Font; }
            set { tc.Format(f => f.Font = value); }
        }

        /// <summary>In twips (1/20 point).</summary>
        public int FontSize
        {
            get { return (int)Math.Round(tc.ReadFmt().Size * 20); }
            set { tc.Format(f => f.Size = value / 20f); }
        }

        public Color ForeColor
        {
            get { CharFmt f = tc.ReadFmt(); return f.Fore.IsEmpty ? tc.ForeColor : f.Fore; }
            set { tc.Format(f => f.Fore = value); }
        }

        public Color TextBackColor
        {
            get { CharFmt f = tc.ReadFmt(); return f.Back.IsEmpty ? tc.BackColor : f.Back; }
            set { tc.Format(f => f.Back = value); }
        }

        public ParagraphFormat ParagraphFormat { get { return paragraphFormat; } }
        public ListFormat ListFormat { get { return listFormat; } }

        /// <summary>False when the selected text mixes fonts (or sizes).</summary>
        public bool IsCommonValueSelected(Attribute attribute)
        {
            if (tc.SelectionLength == 0) return true;
            List<Run> runs = tc.ReadRuns(tc.SelectionStart, tc.SelectionLength);
            foreach (Run r in runs)
            {
                if (attribute == Attribute.FontName && r.Fmt.Font != runs[0].Fmt.Font) return false;
                if (attribute == Attribute.FontSize && r.Fmt.Size != runs[0].Fmt.Size) return false;
            }
            return true;
        }

        /// <summary>Inserts RTF (with its formats and objects) or plain text in place of the selection.</summary>
        public void Load(string text, StringStreamType type)
        {
            tc.PushUndo();
            if (type == StringStreamType.RichTextFormat) tc.InsertDoc(RtfFilter.Read(text), tc.SelectionStart, tc.SelectionLength);
            else tc.Edit(tc.SelectionStart, tc.SelectionLength, text);
            tc.RaiseChanged();
        }

        void SetStyle(FontStyle style, bool on)
        {
            tc.Format(f => f.Style = on ? f.Style | style : f.Style & ~style);
        }
    }

    public class ParagraphFormat
    {
        readonly TextControl tc;

        internal ParagraphFormat(TextControl tc) { this.tc = tc; }

        /// <summary>
        /// Only Left, Center and Right are modelled; any other alignment, such as justified, is
        /// read and set as Left here, unlike TX Text Control.
        /// </summary>
        public HorizontalAlignment Alignment
        {
            get
            {
                System.Windows.Forms.HorizontalAlignment a = tc.AlignmentAt(tc.SelectedParagraphs()[0]);
                return a == System.Windows.Forms.HorizontalAlignment.Center ? HorizontalAlignment.Center
                    : a == System.Windows.Forms.HorizontalAlignment.Right ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
            set
            {
                tc.PushUndo();
                int ss = tc.SelectionStart, sl = tc.SelectionLength;
                foreach (int ps in tc.SelectedParagraphs())
                {
                    tc.Select(ps, 0);
                    tc.SelectionAlignment = value == HorizontalAlignment.Center ? System.Windows.Forms.HorizontalAlignment.Center
                        : value == HorizontalAlignment.Right ? System.Windows.Forms.HorizontalAlignment.Right : System.Windows.Forms.HorizontalAlignment.Left;
                }
                tc.Select(ss, sl);
                tc.RaiseChanged();
            }
        }

        /// <summary>In twips, for the paragraphs of the selection.</summary>
        public int LeftIndent
        {
            get { return tc.IndentAt(tc.SelectedParagraphs()[0]); }
            set
            {
                tc.PushUndo();
                foreach (int ps in tc.SelectedParagraphs()) tc.SetIndent(ps, Math.Max(0, value));
                tc.RaiseChanged();
            }
        }
    }

    /// <summary>Lists are kept as text: "•\t" or "n.\t" at the start of each paragraph.</summary>
    public class ListFormat
    {
        static readonly Regex Prefix = new Regex("^(\u2022\t|[0-9]+\\.\t)");
        readonly TextControl tc;

        internal ListFormat(TextControl tc) { this.tc = tc; }

        /// <summary>
        /// This value is stored but never read, so numbered lists always get "n." prefixes here,
        /// whereas TX Text Control applies the chosen number format.
        /// </summary>
        public NumberFormat NumberFormat { get; set; }

        public ListType Type
        {
            get { return TypeAt(tc.SelectedParagraphs()[0]); }
            set
            {
                tc.PushUndo();
                List<int> paras = tc.SelectedParagraphs();
                int number = 1;
                if (paras[0] > 0)
                {
                    string t = tc.Text;
                    int prev = paras[0] >= 2 ? t.LastIndexOf('\n', paras[0] - 2) + 1 : 0;
                    Match m = Prefix.Match(t.Substring(prev));
                    int n;
                    if (m.Success && int.TryParse(m.Value.TrimEnd('.', '\t'), out n)) number = n + 1;
                }
                int end = tc.ParagraphEnd(paras[paras.Count - 1]);
                for (int i = paras.Count - 1; i >= 0; i--)
                {
                    int ps = paras[i];
                    Match m = Prefix.Match(tc.Text.Substring(ps, tc.ParagraphEnd(ps) - ps));
                    string add = value == ListType.Bulleted ? "\u2022\t" : value == ListType.Numbered ? (number + i) + ".\t" : "";
                    tc.Edit(ps, m.Success ? m.Length : 0, add);
                    end += add.Length - (m.Success ? m.Length : 0);
                }
                tc.Select(paras[0], end - paras[0]);
                tc.RaiseChanged();
            }
        }

        ListType TypeAt(int ps)
        {
            Match m = Prefix.Match(tc.Text.Substring(ps, tc.ParagraphEnd(ps) - ps));
            if (!m.Success) return ListType.None;
            return m.Value[0] == '\u2022' ? ListType.Bulleted : ListType.Numbered;
        }
    }
}
