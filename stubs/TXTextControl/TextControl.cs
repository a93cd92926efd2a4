// Stand-in for TX Text Control's TextControl: a RichTextBox that keeps fields, links, pictures, tables, frames,
// paragraph indents, headers and footers as tracked ranges, with its own undo, and the TX members the editor calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace TXTextControl
{
    /// <summary>A tracked range of the text. Inclusive ranges (tables, frames, indents) take insertions at their edges.</summary>
    internal sealed class Span
    {
        public int Start, Length;
        public bool Inclusive;
        public object Owner;
        public int End { get { return Start + Length; } }
    }

    internal sealed class IndentMark { public int Twips; }

    /// <summary>Text background (RichTextBox on Mono neither keeps nor draws it).</summary>
    internal sealed class BackMark { public Color Color; }

    public partial class TextControl : RichTextBox
    {
        internal readonly List<Span> Spans = new List<Span>();
        internal PageSetup PageSetup = new PageSetup();
        internal TextControl OwnerControl;              // set on the boxes that edit a header or footer
        internal HeaderFooter ActiveHeadFoot;
        internal string PagesText;
        internal int PagesCount;
        readonly Selection selection;
        readonly List<Doc> undo = new List<Doc>(), redo = new List<Doc>();
        readonly Dictionary<string, Font> fonts = new Dictionary<string, Font>();
        string lastText = "";
        int quiet;
        bool inBurst, selectionPosted;
        CharFmt pendingFmt;
        int pendingPos = -1;
        int zoom = 100;
        EditMode editMode;
        StatusBar statusBar;

        public TextControl()
        {
            selection = new Selection(this);
            HeadersAndFooters = new HeaderFooterCollection(this);
            TextFields = new TextFieldCollection(this);
            PageNumberFields = new PageNumberFieldCollection(this);
            TextFrames = new TextFrameCollection(this);
            Tables = new TableCollection(this);
            Images = new ImageCollection(this);
            HypertextLinks = new HypertextLinkCollection(this);
            PageMargins = new PageMargins(this);
            AcceptsTab = true;
            HideSelection = false;
            DetectUrls = false;
        }

        #region properties
        public Selection Selection { get { return selection; } }

        /// <summary>Mono counts each paragraph end twice here; the selected text has the true length.</summary>
        public override int SelectionLength
        {
            get { return base.SelectionLength == 0 ? 0 : base.SelectedText.Length; }
            set { base.SelectionLength = value; }
        }

        /// <summary>Zoom in percent (TX), where RichTextBox has a factor.</summary>
        public new int ZoomFactor
        {
            get { return zoom; }
            set { zoom = value; try { base.ZoomFactor = value / 100f; } catch (Exception) { } }
        }

        /// <summary>
        /// In this stub the view mode is only stored and the display stays the same, while TX Text
        /// Control switches its layout, for example between page view and draft view.
        /// </summary>
        public ViewMode ViewMode { get; set; }

        public EditMode EditMode
        {
            get { return editMode; }
            set { editMode = value; ReadOnly = value == EditMode.ReadOnly || value == EditMode.ReadAndSelect; }
        }

        public PageMargins PageMargins { get; private set; }
        public Color TextBackColor { get; set; }

        /// <summary>
        /// This stub ignores any value assigned and always reports and uses FixedSingle, whereas TX
        /// Text Control keeps and draws the border style that was set.
        /// </summary>
        public new BorderStyle BorderStyle
        {
            get { return BorderStyle.FixedSingle; }
            set { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public BackgroundStyle BackgroundStyle { get; set; }

        /// <summary>Paragraph marks are not drawn by RichTextBox; the setting is kept.</summary>
        public bool ControlChars { get; set; }

        /// <summary>
        /// Both ruler bars are only stored here. TX Text Control links an assigned ruler bar to the
        /// control so that it shows and edits the current paragraph's indents and tabs.
        /// </summary>
        public RulerBar RulerBar { get; set; }
        public RulerBar VerticalRulerBar { get; set; }

        public StatusBar StatusBar
        {
            get { return statusBar; }
            set { statusBar = value; UpdateStatus(); }
        }

        public HeaderFooterActivationStyle HeaderFooterActivationStyle { get; set; }
        /// <summary>
        /// This stub only stores the point and never scrolls, while setting it on TX Text Control
        /// scrolls the view to that location.
        /// </summary>
        public Point ScrollLocation { get; set; }

        /// <summary>Number of pages the body text takes when laid out on the page setup.</summary>
        public int Pages { get { return Output.CountPages(this); } }

        public HeaderFooterCollection HeadersAndFooters { get; private set; }
        public TextFieldCollection TextFields { get; private set; }
        internal PageNumberFieldCollection PageNumberFields { get; private set; }
        public TextFrameCollection TextFrames { get; private set; }
        public TableCollection Tables { get; private set; }
        public ImageCollection Images { get; private set; }
        public HypertextLinkCollection HypertextLinks { get; private set; }
        #endregion

        #region events
        public event EventHandler Changed;
        public event EventHandler InputPositionChanged;
        public event HeaderFooterEventHandler HeaderFooterActivated;
        public event HeaderFooterEventHandler HeaderFooterDeactivated;
        public event ImageEventHandler ImageRightClicked;
        public event TextFrameEventHandler TextFrameClicked;
        public event TextFrameEventHandler TextFrameRightClicked;
        public event TextFieldEventHandler TextFieldChanged;

        internal void RaiseChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (quiet > 0 || selection == null) return;
            string now = base.Text;
            int p = 0, max = Math.Min(now.Length, lastText.Length);
            while (p < max && now[p] == lastText[p]) p++;
            int s = 0;
            while (s < max - p && now[now.Length - 1 - s] == lastText[lastText.Length - 1 - s]) s++;
            int removed = lastText.Length - p - s, inserted = now.Length - p - s;
            lastText = now;
            Shift(p, removed, inserted, null);
            RefreshImages();
            CharFmt typed = inserted == 0 ? null : pendingFmt != null && p == pendingPos ? pendingFmt : AfterPicture(p);
            if (typed != null)
            {
                quiet++;
                try { base.Select(p, inserted); SetFmt(typed); base.Select(p + inserted, 0); }
                finally { quiet--; }
                if (typed == pendingFmt) pendingFmt = null;
            }
            RaiseChanged();
        }

        protected override void OnVScroll(EventArgs e)
        {
            base.OnVScroll(e);
            RefreshImages();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            RefreshImages();
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            if (quiet > 0 || selection == null || selectionPosted || !IsHandleCreated) return;
            // Raised once the RichTextBox has finished moving the selection (Mono raises this half-way through Select).
            selectionPosted = true;
            BeginInvoke((MethodInvoker)delegate
            {
                selectionPosted = false;
                UpdateStatus();
                if (InputPositionChanged != null) InputPositionChanged(this, EventArgs.Empty);
            });
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            inBurst = false;
            pendingFmt = null;
            if (OwnerControl == null && ActiveHeadFoot != null) DeactivateHeadFoot();
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Right) return;
            int i = GetCharIndexFromPosition(e.Location);
            Span img = SpanAt(i, typeof(Image), false);
            if (img != null)
            {
                base.Select(img.Start, 1);
                if (ImageRightClicked != null) ImageRightClicked(this, new ImageEventArgs());
            }
            Span frame = SpanAt(i, typeof(TextFrame), true);
            if (frame != null && TextFrameRightClicked != null) TextFrameRightClicked(this, new TextFrameEventArgs());
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left) return;
            Span frame = SpanAt(SelectionStart, typeof(TextFrame), true);
            if (frame != null && TextFrameClicked != null) TextFrameClicked(this, new TextFrameEventArgs());
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            HeaderFooter hf = ActiveHeadFoot;
            if (hf != null && IsHandleCreated) BeginInvoke((MethodInvoker)delegate { if (ActiveHeadFoot == hf) hf.Box.Focus(); });
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.Z)) { Undo(); return true; }
            if (keyData == (Keys.Control | Keys.Y)) { Redo(); return true; }
            if (keyData == (Keys.Control | Keys.V) || keyData == (Keys.Control | Keys.X) || keyData == (Keys.Shift | Keys.Insert))
            { inBurst = false; PushUndo(); }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            TypeAfterLastRun();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            Keys k = e.KeyCode;
            bool nav = k == Keys.Left || k == Keys.Right || k == Keys.Up || k == Keys.Down || k == Keys.Home || k == Keys.End
                       || k == Keys.PageUp || k == Keys.PageDown;
            if (nav) { inBurst = false; pendingFmt = null; }
            else if (!e.Control && !e.Alt && !ReadOnly && (k == Keys.Back || k == Keys.Delete || k == Keys.Enter || k == Keys.Tab || k == Keys.Space
                     || (k >= Keys.A && k <= Keys.Z) || (k >= Keys.D0 && k <= Keys.D9) || (k >= Keys.NumPad0 && k <= Keys.Divide) || k >= Keys.OemSemicolon))
            {
                if (!inBurst) PushUndo();
                inBurst = k != Keys.Space && k != Keys.Enter;
            }
            base.OnKeyDown(e);
        }
        #endregion

        #region editing core
        /// <summary>Replaces [start, start+length) with text and moves the tracked ranges; target takes exactly the new text.</summary>
        internal void Edit(int start, int length, string text, Span target = null, bool keepFormat = false)
        {
            quiet++;
            try
            {
                CharFmt f = null;
                Span picture = null;
                if (keepFormat && start < TextLength) { base.Select(start, 1); f = ReadFmt(); }
                else if ((f = AfterPicture(start)) != null) picture = SpanAt(start - 1, typeof(Image), false);
                base.Select(start, length);
                base.SelectedText = text;
                if (f != null && text.Length > 0) { base.Select(start, text.Length); SetFmt(f); }
                // At a line's end Mono adds the text to the run before the picture's, whose height then moves on.
                if (picture != null) SizePlaceholder(picture, (Image)picture.Owner);
                lastText = base.Text;
                base.Select(start + text.Length, 0);
            }
            finally { quiet--; }
            Shift(start, length, text.Length, target);
            RefreshImages();
        }

        void Shift(int p, int removed, int inserted, Span target)
        {
            int q = p + removed, delta = inserted - removed;
            List<TextField> changed = new List<TextField>();
            foreach (Span s in Spans.ToArray())
            {
                int start = s.Start, end = s.End, len = s.Length;
                if (s == target) { s.Start = p; s.Length = inserted; }
                else
                {
                    bool edgeIn = s.Inclusive && removed == 0;
                    if (end < p || (end == p && !(edgeIn && end == p))) continue;
                    if (start > q || (start == q && !(edgeIn && start == p))) { s.Start += delta; continue; }
                    if (start <= p && end >= q) s.Length += delta;
                    else
                    {
                        int before = Math.Max(0, Math.Min(end, p) - start), after = Math.Max(0, end - Math.Max(start, q));
                        if (start < p) s.Length = before + after;
                        else { s.Start = p + inserted; s.Length = after; }
                    }
                }
                if (s.Owner is TextField && (s.Length != len || inserted > 0)) changed.Add((TextField)s.Owner);
                if (s.Length == 0 && len > 0 && !(s.Owner is TextField) && !(s.Owner is IndentMark) && !(s.Owner is PageNumberField)) Spans.Remove(s);
            }
            foreach (TextField f in changed)
                if (TextFieldChanged != null) TextFieldChanged(this, new TextFieldEventArgs(f));
        }

        readonly List<Control> grid = new List<Control>();

        /// <summary>Places the pictures and draws thin lines around tables, frames and their rows (RichTextBox draws neither).</summary>
        void RefreshImages()
        {
            if (Images == null) return;
            Images.Refresh();
            int n = 0;
            string t = base.Text;
            int lineH = Math.Max(8, (int)Font.GetHeight() + 2);
            foreach (Span s in Spans)
            {
                if (!(s.Owner is Table) && !(s.Owner is TextFrame)) continue;
                int left = GetPositionFromCharIndex(s.Start).X - 3;
                int right = s.Owner is TextFrame ? left + Math.Max(40, ((TextFrame)s.Owner).Size.Width / 15) : ClientSize.Width - 6;
                int top = GetPositionFromCharIndex(s.Start).Y - 1, y = top;
                for (int p = s.Start; ; )
                {
                    y = GetPositionFromCharIndex(p).Y - 1;
                    GridLine(n++, left, y, right - left, 1);
                    int nl = t.IndexOf('\n', p);
                    if (nl < 0 || nl >= s.End) break;
                    p = nl + 1;
                }
                int bottom = (s.End + 1 < t.Length ? GetPositionFromCharIndex(s.End + 1).Y : y + lineH) - 1;
                GridLine(n++, left, bottom, right - left, 1);
                GridLine(n++, left, top, 1, bottom - top);
                GridLine(n++, right, top, 1, bottom - top + 1);
            }
            for (int i = t.IndexOf('\f'); i >= 0; i = t.IndexOf('\f', i + 1))
            {
                Point at = GetPositionFromCharIndex(i);
                GridLine(n++, at.X + 4, at.Y + lineH / 2, ClientSize.Width - at.X - 10, 1);
            }
            for (int i = n; i < grid.Count; i++) grid[i].Visible = false;
        }

        void GridLine(int i, int x, int y, int w, int h)
        {
            if (i == grid.Count)
            {
                grid.Add(new Panel { BackColor = Color.Silver, Enabled = false });
                Controls.Add(grid[i]);
            }
            grid[i].SetBounds(x, y, w, h);
            grid[i].Visible = true;
        }

        internal Span AddSpan(int start, int length, object owner, bool inclusive)
        {
            Span s = new Span { Start = start, Length = length, Owner = owner, Inclusive = inclusive };
            Spans.Add(s);
            return s;
        }

        internal Span SpanAt(int i, Type owner, bool inclusive)
        {
            Span found = null;
            foreach (Span s in Spans)
                if (owner.IsInstanceOfType(s.Owner) && i >= s.Start && (i < s.End || (inclusive && i == s.End))) found = s;
            return found;
        }

        internal IEnumerable<T> Owners<T>() where T : class
        {
            List<T> list = new List<T>();
            foreach (Span s in Spans)
            {
                T o = s.Owner as T;
                if (o != null && !list.Contains(o)) list.Add(o);
            }
            return list;
        }

        internal void PushUndo()
        {
            undo.Add(Capture());
            if (undo.Count > 50) undo.RemoveAt(0);
            redo.Clear();
        }

        public new void Undo()
        {
            if (undo.Count == 0) return;
            redo.Add(Capture());
            Doc d = undo[undo.Count - 1];
            undo.RemoveAt(undo.Count - 1);
            Restore(d);
        }

        public void Redo()
        {
            if (redo.Count == 0) return;
            undo.Add(Capture());
            Doc d = redo[redo.Count - 1];
            redo.RemoveAt(redo.Count - 1);
            Restore(d);
        }

        void Restore(Doc d)
        {
            inBurst = false;
            int caret = SelectionStart;
            Spans.Clear();
            InsertDoc(d, 0, TextLength);
            base.Select(Math.Min(caret, TextLength), 0);
            RaiseChanged();
        }

        internal Font GetFont(CharFmt f)
        {
            string key = f.Font + "|" + f.Size + "|" + (int)f.Style;
            Font font;
            if (!fonts.TryGetValue(key, out font))
            {
                try { font = new Font(f.Font, f.Size, f.Style); }
                catch (ArgumentException) { font = new Font(FontFamily.GenericSansSerif, f.Size, f.Style); }
                fonts[key] = font;
            }
            return font;
        }

        internal void SetFmt(CharFmt f)
        {
            SelectionFont = GetFont(f);
            SelectionColor = f.Fore.IsEmpty ? ForeColor : f.Fore;
            SetBack(SelectionStart, SelectionLength, f.Back);
        }

        CharFmt ToFmt(Font f, Color fore, int at)
        {
            return new CharFmt
            {
                Font = string.IsNullOrEmpty(f.OriginalFontName) ? f.Name : f.OriginalFontName,
                Size = (float)Math.Round(f.SizeInPoints * 2) / 2,
                Style = f.Style,
                Fore = fore.IsEmpty || fore.IsSystemColor || fore.A == 0 ? Color.Empty : fore,
                Back = BackAt(at)
            };
        }

        /// <summary>The format of the current selection (its first character), or the format waiting at the caret.</summary>
        internal CharFmt ReadFmt()
        {
            if (SelectionLength == 0 && pendingFmt != null && SelectionStart == pendingPos) return pendingFmt;
            CharFmt after = SelectionLength == 0 ? AfterPicture(SelectionStart) : null;
            if (after != null) return after;
            Font f = Font;
            Color fore = ForeColor;
            // Mono's RichTextBox throws here while a deletion over formatted text is still moving its selection.
            try { f = SelectionFont ?? Font; fore = SelectionColor; }
            catch (NullReferenceException) { }
            return ToFmt(f, fore, SelectionLength > 0 ? SelectionStart : SelectionStart - 1);
        }

        /// <summary>At a position right after a picture: the format of the text before the picture (whose character has the
        /// picture's height), which text typed or inserted there takes; elsewhere null.</summary>
        CharFmt AfterPicture(int p)
        {
            int i = p;
            while (i > 0 && SpanAt(i - 1, typeof(Image), false) != null) i--;
            if (i == p) return null;
            return i == 0 ? ToFmt(Font, ForeColor, -1) : ReadRuns(i - 1, 1)[0].Fmt;
        }

        internal Color BackAt(int i)
        {
            Span s = SpanAt(i, typeof(BackMark), false);
            return s == null ? Color.Empty : ((BackMark)s.Owner).Color;
        }

        /// <summary>Sets (or with an empty colour clears) the background of [start, start+length).</summary>
        internal void SetBack(int start, int length, Color c)
        {
            int end = start + length;
            if (c.ToArgb() == BackColor.ToArgb() || c.A == 0) c = Color.Empty;
            foreach (Span s in Spans.ToArray())
            {
                if (!(s.Owner is BackMark) || s.End <= start || s.Start >= end) continue;
                Spans.Remove(s);
                if (s.Start < start) AddSpan(s.Start, start - s.Start, s.Owner, false);
                if (s.End > end) AddSpan(end, s.End - end, new BackMark { Color = ((BackMark)s.Owner).Color }, false);
            }
            if (!c.IsEmpty && length > 0) AddSpan(start, length, new BackMark { Color = c }, false);
        }

        /// <summary>The runs of equal format in [start, start+length).</summary>
        internal List<Run> ReadRuns(int start, int length)
        {
            List<Run> runs = new List<Run>();
            foreach (KeyValuePair<int, CharFmt> c in StoredFormats(start, length) ?? SelectedFormats(start, length))
            {
                Run last = runs.Count > 0 ? runs[runs.Count - 1] : null;
                if (last != null && last.Fmt.Same(c.Value)) last.Length++;
                else runs.Add(new Run { Start = c.Key, Length = 1, Fmt = c.Value });
            }
            return runs;
        }

        /// <summary>Each character's format, read by selecting it.</summary>
        IEnumerable<KeyValuePair<int, CharFmt>> SelectedFormats(int start, int length)
        {
            List<KeyValuePair<int, CharFmt>> list = new List<KeyValuePair<int, CharFmt>>();
            quiet++;
            int ss = SelectionStart, sl = SelectionLength;
            try
            {
                for (int i = start; i < start + length; i++)
                {
                    base.Select(i, 1);
                    list.Add(new KeyValuePair<int, CharFmt>(i, ReadFmt()));
                }
            }
            finally { base.Select(ss, sl); quiet--; }
            return list;
        }

        const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        static readonly FieldInfo DocumentField = typeof(TextBoxBase).GetField("document", Hidden);

        /// <summary>Each character's format, read from Mono's own text storage (lines of format tags); null without it.</summary>
        IEnumerable<KeyValuePair<int, CharFmt>> StoredFormats(int start, int length)
        {
            if (DocumentField == null) return null;
            try
            {
                object doc = DocumentField.GetValue(this);
                int lines = (int)doc.GetType().GetProperty("Lines", Hidden).GetValue(doc, null);
                MethodInfo getLine = doc.GetType().GetMethod("GetLine", Hidden, null, new[] { typeof(int) }, null);
                List<KeyValuePair<int, CharFmt>> list = new List<KeyValuePair<int, CharFmt>>();
                int pos = 0, end = start + length;
                for (int n = 1; n <= lines; n++)
                {
                    object line = getLine.Invoke(doc, new object[] { n });
                    StringBuilder text = (StringBuilder)line.GetType().GetField("text", Hidden).GetValue(line);
                    for (object tag = line.GetType().GetField("tags", Hidden).GetValue(line); tag != null; )
                    {
                        Type tagType = tag.GetType();
                        int tagStart = pos + (int)tagType.GetProperty("Start", Hidden).GetValue(tag, null) - 1, tagLength = (int)tagType.GetProperty("Length", Hidden).GetValue(tag, null);
                        if (tagStart + tagLength > start && tagStart < end)
                        {
                            Font f = (Font)tagType.GetProperty("Font", Hidden).GetValue(tag, null);
                            Color fore = (Color)tagType.GetProperty("Color", Hidden).GetValue(tag, null);
                            for (int i = Math.Max(tagStart, start); i < Math.Min(tagStart + tagLength, end); i++) list.Add(new KeyValuePair<int, CharFmt>(i, ToFmt(f, fore, i)));
                        }
                        tag = tagType.GetProperty("Next", Hidden).GetValue(tag, null);
                    }
                    pos += text.Length;
                }
                return pos == TextLength && list.Count == length ? list : null;
            }
            catch (Exception) { return null; }
        }

        static readonly FieldInfo CaretField = DocumentField == null ? null : DocumentField.FieldType.GetField("caret", Hidden);

        /// <summary>At a line's end Mono types into the run before the last character's run, which then moves on to the typed
        /// character (a picture's height, for example): the caret is pointed at the run that holds the character before it.</summary>
        void TypeAfterLastRun()
        {
            try
            {
                object doc = DocumentField.GetValue(this), caret = CaretField.GetValue(doc);
                Type caretType = caret.GetType();
                object line = caretType.GetField("line", Hidden).GetValue(caret);
                int pos = (int)caretType.GetField("pos", Hidden).GetValue(caret);
                if (pos == 0 || pos < ((StringBuilder)line.GetType().GetField("text", Hidden).GetValue(line)).Length) return;
                for (object tag = line.GetType().GetField("tags", Hidden).GetValue(line); tag != null; tag = tag.GetType().GetProperty("Next", Hidden).GetValue(tag, null))
                {
                    int start = (int)tag.GetType().GetProperty("Start", Hidden).GetValue(tag, null), length = (int)tag.GetType().GetProperty("Length", Hidden).GetValue(tag, null);
                    if (start > pos || start + length - 1 < pos) continue;
                    caretType.GetField("tag", Hidden).SetValue(caret, tag);
                    CaretField.SetValue(doc, caret);
                    return;
                }
            }
            catch (Exception) { }
        }

        /// <summary>Applies a change of the character format to the selection, run by run; at a bare caret it waits for typing.</summary>
        internal void Format(Action<CharFmt> change)
        {
            if (SelectionLength == 0)
            {
                CharFmt f = ReadFmt().Clone();
                change(f);
                pendingFmt = f;
                pendingPos = SelectionStart;
                RaiseChanged();
                return;
            }
            PushUndo();
            int ss = SelectionStart, sl = SelectionLength;
            List<Run> runs = ReadRuns(ss, sl);
            quiet++;
            try
            {
                foreach (Run r in runs)
                {
                    change(r.Fmt);
                    base.Select(r.Start, r.Length);
                    SetFmt(r.Fmt);
                }
            }
            finally { base.Select(ss, sl); quiet--; }
            RaiseChanged();
        }

        /// <summary>Start positions of the paragraphs the selection touches.</summary>
        internal List<int> SelectedParagraphs()
        {
            List<int> list = new List<int>();
            string t = base.Text;
            int from = SelectionStart, to = SelectionStart + SelectionLength;
            int ps = from > 0 ? t.LastIndexOf('\n', from - 1) + 1 : 0;
            while (true)
            {
                list.Add(ps);
                int nl = t.IndexOf('\n', ps);
                if (nl < 0 || nl + 1 > to || (nl + 1 == to && to > from)) break;
                ps = nl + 1;
            }
            return list;
        }

        /// <summary>The alignment of the paragraph starting at ps, read at its start: on the wrapped lines of the document's first
        /// paragraph Mono's RichTextBox throws.</summary>
        internal System.Windows.Forms.HorizontalAlignment AlignmentAt(int ps)
        {
            quiet++;
            int ss = SelectionStart, sl = SelectionLength;
            try { base.Select(ps, 0); return SelectionAlignment; }
            finally { base.Select(ss, sl); quiet--; }
        }

        internal int ParagraphEnd(int ps)
        {
            int nl = base.Text.IndexOf('\n', ps);
            return nl < 0 ? TextLength : nl;
        }

        internal int IndentAt(int ps)
        {
            Span s = SpanAt(ps, typeof(IndentMark), true);
            return s == null ? 0 : ((IndentMark)s.Owner).Twips;
        }

        /// <summary>Sets the left indent of the paragraph starting at ps (RichTextBox on Mono does not draw it; output does).</summary>
        internal void SetIndent(int ps, int twips)
        {
            List<KeyValuePair<int, int>> per = new List<KeyValuePair<int, int>>();
            string t = base.Text;
            for (int p = 0; ; )
            {
                int v = p == ps ? twips : IndentAt(p);
                if (v > 0) per.Add(new KeyValuePair<int, int>(p, v));
                int nl = t.IndexOf('\n', p);
                if (nl < 0) break;
                p = nl + 1;
            }
            Spans.RemoveAll(s => s.Owner is IndentMark);
            foreach (KeyValuePair<int, int> kv in per) AddSpan(kv.Key, ParagraphEnd(kv.Key) - kv.Key, new IndentMark { Twips = kv.Value }, true);
            quiet++;
            int ss = SelectionStart, sl = SelectionLength;
            try { base.Select(ps, 0); base.SelectionIndent = twips / 15; }
            finally { base.Select(ss, sl); quiet--; }
        }
        #endregion

        #region snapshot
        /// <summary>Takes the whole document (with headers and footers) as a Doc.</summary>
        internal Doc Capture()
        {
            string t = base.Text;
            Doc d = new Doc { Text = t, Page = PageSetup.Clone() };
            d.Runs = ReadRuns(0, t.Length);
            quiet++;
            int ss = SelectionStart, sl = SelectionLength;
            try
            {
                for (int ps = 0; ; )
                {
                    base.Select(ps, 0);
                    System.Windows.Forms.HorizontalAlignment a = SelectionAlignment;
                    d.Paras.Add(new Para
                    {
                        Start = ps, Indent = IndentAt(ps),
                        Align = a == System.Windows.Forms.HorizontalAlignment.Center ? HorizontalAlignment.Center : a == System.Windows.Forms.HorizontalAlignment.Right ? HorizontalAlignment.Right : HorizontalAlignment.Left
                    });
                    int nl = t.IndexOf('\n', ps);
                    if (nl < 0) break;
                    ps = nl + 1;
                }
            }
            finally { base.Select(ss, sl); quiet--; }
            foreach (Span s in Spans)
            {
                DocObj o = new DocObj { Start = s.Start, Length = s.Length, Source = s.Owner };
                if (s.Owner is TextField) { o.Kind = ObjKind.Field; o.Name = ((TextField)s.Owner).Name ?? ""; }
                else if (s.Owner is PageNumberField) o.Kind = ObjKind.PageNumber;
                else if (s.Owner is HypertextLink) { o.Kind = ObjKind.Link; o.Name = ((HypertextLink)s.Owner).Target; }
                else if (s.Owner is Image) { Image im = (Image)s.Owner; o.Kind = ObjKind.Image; o.Data = im.Data; o.Width = im.WidthTwips; o.Height = im.HeightTwips; }
                else if (s.Owner is TextFrame) { o.Kind = ObjKind.Frame; o.Width = ((TextFrame)s.Owner).Size.Width; }
                else if (s.Owner is Table) o.Kind = ObjKind.Table;
                else continue;
                d.Objs.Add(o);
            }
            foreach (HeaderFooter hf in HeadersAndFooters.Items) d.Heads[hf.Type] = hf.Box.Capture();
            return d;
        }

        /// <summary>Puts a Doc in place of [start, start+length): text, formats, paragraphs and objects.</summary>
        internal void InsertDoc(Doc d, int start, int length)
        {
            Edit(start, length, d.Text);
            quiet++;
            try
            {
                foreach (Run r in d.Runs)
                {
                    base.Select(start + r.Start, r.Length);
                    SetFmt(r.Fmt);
                }
                foreach (Para p in d.Paras)
                {
                    if (start + p.Start > TextLength) continue;
                    base.Select(start + p.Start, 0);
                    System.Windows.Forms.HorizontalAlignment a = p.Align == HorizontalAlignment.Center ? System.Windows.Forms.HorizontalAlignment.Center
                        : p.Align == HorizontalAlignment.Right ? System.Windows.Forms.HorizontalAlignment.Right : System.Windows.Forms.HorizontalAlignment.Left;
                    if (SelectionAlignment != a) SelectionAlignment = a;
                }
            }
            finally { quiet--; }
            foreach (Para p in d.Paras) if (p.Indent > 0 && start + p.Start <= TextLength) SetIndent(start + p.Start, p.Indent);
            foreach (DocObj o in d.Objs)
            {
                object owner = o.Source;
                switch (o.Kind)
                {
                    case ObjKind.Field: owner = owner ?? new TextField { Name = o.Name }; break;
                    case ObjKind.PageNumber: owner = owner ?? new PageNumberField(1, NumberFormat.ArabicNumbers); break;
                    case ObjKind.Link: owner = owner ?? new HypertextLink(d.Text.Substring(o.Start, o.Length), o.Name); break;
                    case ObjKind.Image: owner = owner ?? new Image { Data = o.Data, WidthTwips = o.Width, HeightTwips = o.Height }; break;
                    case ObjKind.Frame: owner = owner ?? new TextFrame(new Size(o.Width > 0 ? o.Width : 3000, 2000)); break;
                    case ObjKind.Table: owner = owner ?? new Table(); break;
                }
                Span s = AddSpan(start + o.Start, o.Length, owner, o.Kind == ObjKind.Table || o.Kind == ObjKind.Frame);
                if (owner is TextField) ((TextField)owner).Attach(this, s);
                else if (owner is Table) ((Table)owner).Host = this;
                else if (owner is TextFrame) ((TextFrame)owner).Host = this;
                else if (owner is HypertextLink) ((HypertextLink)owner).Attach(this, s);
                else if (owner is Image) SizePlaceholder(s, (Image)owner);
            }
            RefreshImages();
            base.Select(start + d.Text.Length, 0);
        }

        /// <summary>Replaces the whole document, headers, footers and page setup included.</summary>
        internal void ApplyDoc(Doc d)
        {
            ClearAll();
            InsertDoc(d, 0, 0);
            if (d.Page != null) PageSetup = d.Page.Clone();
            foreach (KeyValuePair<HeaderFooterType, Doc> h in d.Heads)
            {
                HeadersAndFooters.Add(h.Key);
                HeaderFooter hf = HeadersAndFooters.GetItem(h.Key);
                hf.Box.InsertDoc(h.Value, 0, 0);
            }
            ShowHeadFoots();
            base.Select(0, 0);
            RaiseChanged();
        }

        void ClearAll()
        {
            if (ActiveHeadFoot != null) DeactivateHeadFoot();
            HeadersAndFooters.Clear();
            Spans.Clear();
            RefreshImages();
            quiet++;
            try { base.Clear(); lastText = ""; }
            finally { quiet--; }
            pendingFmt = null;
            PageSetup = new PageSetup();
        }

        /// <summary>Gives a picture's character the picture's height, so that the line makes room for it.</summary>
        internal void SizePlaceholder(Span s, Image im)
        {
            quiet++;
            int ss = SelectionStart, sl = SelectionLength;
            try { base.Select(s.Start, 1); SelectionFont = new Font(Font.FontFamily, Math.Max(8, Math.Min(400, im.HeightTwips / 20f))); }
            finally { base.Select(ss, sl); quiet--; }
        }

        internal string PlainText()
        {
            return base.Text.Replace(Doc.ImageChar.ToString(), "").Replace("\n", Environment.NewLine);
        }

        internal static Doc PlainDoc(string text, Font font)
        {
            DocBuilder b = new DocBuilder();
            CharFmt f = new CharFmt { Font = font.OriginalFontName ?? font.Name, Size = font.SizeInPoints };
            string[] paras = text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
            for (int i = 0; i < paras.Length; i++)
            {
                b.Append(paras[i], f);
                if (i < paras.Length - 1) b.EndPara(f, HorizontalAlignment.Left, 0);
            }
            return b.Build(HorizontalAlignment.Left, 0);
        }
        #endregion

        #region headers and footers
        internal void ActivateHeadFoot(HeaderFooter hf, bool focus)
        {
            if (ActiveHeadFoot == hf) { if (focus) hf.Box.Focus(); return; }
            if (ActiveHeadFoot != null) DeactivateHeadFoot();
            ActiveHeadFoot = hf;
            ShowBox(hf);
            if ((HeaderFooterActivationStyle & HeaderFooterActivationStyle.ColorBackground) != 0) hf.Box.BackColor = Color.FromArgb(255, 255, 250, 225);
            if (focus) hf.Box.Focus();
            if (HeaderFooterActivated != null) HeaderFooterActivated(this, new HeaderFooterEventArgs(hf));
        }

        internal void DeactivateHeadFoot()
        {
            HeaderFooter hf = ActiveHeadFoot;
            ActiveHeadFoot = null;
            hf.Box.BackColor = BackColor;
            if (HeaderFooterDeactivated != null) HeaderFooterDeactivated(this, new HeaderFooterEventArgs(hf));
        }

        /// <summary>Shows the box of a header or footer above or below the text, in place of its other variant.</summary>
        void ShowBox(HeaderFooter hf)
        {
            if (Parent == null) return;
            bool top = (hf.Type & (HeaderFooterType.Header | HeaderFooterType.FirstPageHeader)) != 0;
            foreach (HeaderFooter other in HeadersAndFooters.Items)
                if (other != hf && ((other.Type & (HeaderFooterType.Header | HeaderFooterType.FirstPageHeader)) != 0) == top) other.Box.Visible = false;
            hf.Box.Dock = top ? DockStyle.Top : DockStyle.Bottom;
            if (hf.Box.Parent != Parent) Parent.Controls.Add(hf.Box);
            hf.Box.Visible = true;
        }

        void ShowHeadFoots()
        {
            foreach (HeaderFooterType t in new[] { HeaderFooterType.FirstPageHeader, HeaderFooterType.Header, HeaderFooterType.FirstPageFooter, HeaderFooterType.Footer })
            {
                HeaderFooter hf = HeadersAndFooters.GetItem(t);
                if (hf != null) ShowBox(hf);
            }
        }
        #endregion

        void UpdateStatus()
        {
            if (statusBar == null) return;
            int line = GetLineFromCharIndex(SelectionStart);
            int col = SelectionStart - GetFirstCharIndexFromLine(line);
            statusBar.Text = "Zeile " + (line + 1) + ", Spalte " + (col + 1);
        }
    }
}
