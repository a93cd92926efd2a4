// Stand-in for Keyoti RapidSpell (TX edition): spell checking of a TextControl with WeCantSpell.Hunspell and the
// German Hunspell dictionary (Debian's hunspell-de-de, or dict/de_DE.* beside the program).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WeCantSpell.Hunspell;

namespace Keyoti.RapidSpell
{
    public enum LanguageType { German_DE }
}

namespace Keyoti.RapidSpell.TX
{
    using Keyoti.RapidSpell;

    /// <summary>The dictionary, the user dictionary and the words ignored for the current document.</summary>
    internal sealed class SpellSession
    {
        static WordList words;
        static readonly object gate = new object();
        static readonly Regex Word = new Regex(@"\p{L}[\p{L}\p{Mn}'\-]*\p{L}|\p{L}");
        internal readonly HashSet<string> Ignored = new HashSet<string>();
        readonly HashSet<string> user = new HashSet<string>();
        string userFile;

        internal static string DictFile
        {
            get
            {
                string local = Path.Combine(Path.Combine(Application.StartupPath, "dict"), "de_DE.dic");
                return File.Exists(local) ? local : "/usr/share/hunspell/de_DE.dic";
            }
        }

        internal string UserFile
        {
            get { return userFile; }
            set
            {
                userFile = value;
                user.Clear();
                if (!string.IsNullOrEmpty(value) && File.Exists(value))
                    foreach (string w in File.ReadAllLines(value)) if (w.Trim().Length > 0) user.Add(w.Trim());
            }
        }

        static WordList Words
        {
            get
            {
                lock (gate)
                {
                    if (words == null) words = WordList.CreateFromFiles(DictFile, Path.ChangeExtension(DictFile, ".aff"));
                    return words;
                }
            }
        }

        internal bool IsCorrect(string word)
        {
            if (Ignored.Contains(word) || user.Contains(word) || Words.Check(word)) return true;
            if (word.IndexOf('-') < 0) return false;
            foreach (string part in word.Split('-')) if (part.Length > 0 && !IsCorrect(part)) return false;
            return true;
        }

        internal List<string> Suggest(string word) { return new List<string>(Words.Suggest(word)); }

        internal void AddToUser(string word)
        {
            user.Add(word);
            if (!string.IsNullOrEmpty(userFile)) File.AppendAllText(userFile, word + Environment.NewLine);
        }

        /// <summary>The first misspelled word at or after from, skipping the given ranges (start, length).</summary>
        internal Match Next(string text, int from, List<KeyValuePair<int, int>> skip)
        {
            for (Match m = Word.Match(text, Math.Min(from, text.Length)); m.Success; m = m.NextMatch())
            {
                if (skip.Exists(r => m.Index < r.Key + r.Value && m.Index + m.Length > r.Key)) continue;
                if (!IsCorrect(m.Value)) return m;
            }
            return null;
        }

        internal Match WordAt(string text, int pos)
        {
            foreach (Match m in Word.Matches(text)) if (pos >= m.Index && pos <= m.Index + m.Length) return m;
            return null;
        }

        internal static List<KeyValuePair<int, int>> Fields(TXTextControl.TextControl tc, bool ignore)
        {
            List<KeyValuePair<int, int>> list = new List<KeyValuePair<int, int>>();
            if (ignore)
                foreach (TXTextControl.Span s in tc.Spans)
                    if (s.Owner is TXTextControl.TextField) list.Add(new KeyValuePair<int, int>(s.Start, s.Length));
            return list;
        }
    }

    /// <summary>The modal spell-check dialog: shows each misspelled word with suggestions and changes the chosen one.</summary>
    public class RapidSpellDialog : Component
    {
        internal SpellSession Session = new SpellSession();

        /// <summary>Runs the dialog form instead of ShowDialog (for tests).</summary>
        internal static Func<SpellForm, DialogResult> RunDialog;

        public TXTextControl.TextControl TextControl { get; set; }
        /// <summary>
        /// CheckCompoundWords and CheckDisabledTextBoxes here are simple stored values; only
        /// CheckDisabledTextBoxes is read, in Check, and hyphenated words are split into parts in
        /// IsCorrect whatever CheckCompoundWords holds, whereas in RapidSpell CheckCompoundWords
        /// switches compound-word checking.
        /// </summary>
        public bool CheckCompoundWords { get; set; }
        public bool CheckDisabledTextBoxes { get; set; }
        public bool IgnoreAllFields { get; set; }
        public bool Modal { get; set; }
        /// <summary>
        /// GUILanguage and LanguageParser are only kept: the dialog text is always German and the
        /// German dictionary is loaded whatever they hold, unlike RapidSpell, where they choose the
        /// interface language and the language of the parser.
        /// </summary>
        public LanguageType GUILanguage { get; set; }
        public LanguageType LanguageParser { get; set; }
        public string UserDictionaryFile { get { return Session.UserFile; } set { Session.UserFile = value; } }

        public void Check()
        {
            if (TextControl == null || (!TextControl.Enabled && !CheckDisabledTextBoxes)) return;
            SpellForm form = new SpellForm(this);
            if (RunDialog != null) { RunDialog(form); form.Dispose(); }
            else if (Modal) using (form) form.ShowDialog(TextControl.FindForm());
            else form.Show(TextControl.FindForm());
        }

        /// <summary>Forgets the words ignored in the previous document.</summary>
        public void NotifyNewDocument() { Session.Ignored.Clear(); }
    }

    internal sealed class SpellForm : Form
    {
        readonly RapidSpellDialog owner;
        readonly TextBox word = new TextBox { ReadOnly = true };
        readonly TextBox change = new TextBox();
        readonly ListBox list = new ListBox();
        readonly Label status = new Label { AutoSize = true };
        readonly List<Button> buttons = new List<Button>();
        int pos, start;

        internal string Word { get; private set; }
        internal List<string> Suggestions { get; private set; }

        internal SpellForm(RapidSpellDialog owner)
        {
            this.owner = owner;
            Text = "Rechtschreibprüfung";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(430, 270);
            Controls.Add(new Label { Text = "Nicht im Wörterbuch:", Location = new System.Drawing.Point(10, 12), AutoSize = true });
            word.SetBounds(10, 30, 290, 22);
            Controls.Add(new Label { Text = "Ändern in:", Location = new System.Drawing.Point(10, 60), AutoSize = true });
            change.SetBounds(10, 78, 290, 22);
            Controls.Add(new Label { Text = "Vorschläge:", Location = new System.Drawing.Point(10, 106), AutoSize = true });
            list.SetBounds(10, 124, 290, 110);
            list.SelectedIndexChanged += delegate { if (list.SelectedItem != null) change.Text = (string)list.SelectedItem; };
            list.DoubleClick += delegate { ChangeTo(change.Text); };
            status.Location = new System.Drawing.Point(10, 244);
            Controls.AddRange(new Control[] { word, change, list, status });
            AddButton("Ignorieren", 30, Ignore);
            AddButton("Alle ignorieren", 60, IgnoreAll);
            AddButton("Hinzufügen", 90, AddToDictionary);
            AddButton("Ändern", 130, () => ChangeTo(change.Text));
            AddButton("Alle ändern", 160, () => ChangeAll(change.Text));
            Button close = new Button { Text = "Schließen", Location = new System.Drawing.Point(315, 230), Size = new System.Drawing.Size(105, 25), DialogResult = DialogResult.Cancel };
            Controls.Add(close);
            CancelButton = close;
            pos = owner.TextControl.SelectionLength > 0 ? owner.TextControl.SelectionStart : 0;
            Next();
        }

        void AddButton(string text, int y, Action click)
        {
            Button b = new Button { Text = text, Location = new System.Drawing.Point(315, y), Size = new System.Drawing.Size(105, 25) };
            b.Click += delegate { click(); };
            Controls.Add(b);
            buttons.Add(b);
        }

        TXTextControl.TextControl Tc { get { return owner.TextControl; } }

        void Next()
        {
            Match m = owner.Session.Next(Tc.Text, pos, SpellSession.Fields(Tc, owner.IgnoreAllFields));
            if (m == null)
            {
                Word = null;
                Suggestions = new List<string>();
                word.Text = change.Text = "";
                list.Items.Clear();
                status.Text = "Die Rechtschreibprüfung ist abgeschlossen.";
                foreach (Button b in buttons) b.Enabled = false;
                return;
            }
            start = m.Index;
            Word = m.Value;
            Suggestions = owner.Session.Suggest(Word);
            word.Text = Word;
            list.Items.Clear();
            foreach (string s in Suggestions) list.Items.Add(s);
            change.Text = Suggestions.Count > 0 ? Suggestions[0] : Word;
            if (list.Items.Count > 0) list.SelectedIndex = 0;
            Tc.Select(start, Word.Length);
            Tc.ScrollToCaret();
        }

        internal void Ignore() { pos = start + Word.Length; Next(); }

        internal void IgnoreAll() { owner.Session.Ignored.Add(Word); Next(); }

        internal void AddToDictionary() { owner.Session.AddToUser(Word); Next(); }

        internal void ChangeTo(string replacement)
        {
            if (Word == null) return;
            Tc.Select(start, Word.Length);
            Tc.Selection.Text = replacement;
            pos = start + replacement.Length;
            Next();
        }

        internal void ChangeAll(string replacement)
        {
            if (Word == null) return;
            string old = Word;
            for (Match m = owner.Session.Next(Tc.Text, start, SpellSession.Fields(Tc, owner.IgnoreAllFields)); m != null; )
            {
                int next = m.Index + (m.Value == old ? replacement.Length : m.Length);
                if (m.Value == old) { Tc.Select(m.Index, m.Length); Tc.Selection.Text = replacement; }
                m = owner.Session.Next(Tc.Text, next, SpellSession.Fields(Tc, owner.IgnoreAllFields));
            }
            pos = start;
            Next();
        }
    }

    /// <summary>Checking as you type: keeps its settings and offers suggestions for the word at the caret.</summary>
    public class RapidSpellAsYouType : Component
    {
        internal SpellSession Session = new SpellSession();

        public TXTextControl.TextControl TextControl { get; set; }
        public ContextMenuStrip ContextMenuStripDefault { get; set; }
        public bool CheckCompoundWords { get; set; }
        public bool CheckDisabledTextBoxes { get; set; }
        public bool IgnoreAllFields { get; set; }
        /// <summary>
        /// No underlines are drawn in this stub; CheckAsYouType only decides whether
        /// GetSuggestionsToolStripItems returns entries, whereas RapidSpell's as-you-type checker
        /// marks misspelled words in the text while they are typed.
        /// </summary>
        public bool CheckAsYouType { get; set; }
        /// <summary>
        /// As in the dialog, GUILanguage and LanguageParser are stored only, and the German
        /// dictionary from DictFile is always used.
        /// </summary>
        public LanguageType GUILanguage { get; set; }
        public LanguageType LanguageParser { get; set; }
        public string UserDictionaryFile { get { return Session.UserFile; } set { Session.UserFile = value; } }
        public string DictFilePath { get { return SpellSession.DictFile; } }

        /// <summary>Menu entries with the suggestions for a misspelled word at the caret, or null.</summary>
        public ToolStripItem[] GetSuggestionsToolStripItems()
        {
            if (!CheckAsYouType || TextControl == null) return null;
            Match m = Session.WordAt(TextControl.Text, TextControl.SelectionStart);
            if (m == null || Session.IsCorrect(m.Value)) return null;
            List<ToolStripItem> items = new List<ToolStripItem>();
            foreach (string replacement in Session.Suggest(m.Value))
            {
                items.Add(new ToolStripMenuItem(replacement, null, delegate { TextControl.Select(m.Index, m.Length); TextControl.Selection.Text = replacement; }));
            }
            items.Add(new ToolStripMenuItem("Alle ignorieren", null, delegate { Session.Ignored.Add(m.Value); }));
            return items.ToArray();
        }

        public void NotifyNewDocument() { Session.Ignored.Clear(); }
    }

    /// <summary>Lets the dialog and the as-you-type checker share the ignored words and the user dictionary.</summary>
    public class RapidSpellAYTDialogCoupler : Component
    {
        RapidSpellAsYouType ayt;
        RapidSpellDialog dialog;

        public RapidSpellAsYouType RapidSpellAsYouType { get { return ayt; } set { ayt = value; Couple(); } }
        public RapidSpellDialog RapidSpellDialog { get { return dialog; } set { dialog = value; Couple(); } }

        void Couple()
        {
            if (ayt != null && dialog != null) dialog.Session = ayt.Session;
        }
    }
}
