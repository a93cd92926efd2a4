// Stand-in for ComponentOne's C1DbNavigator (C1.Win.C1Input): first/previous/next/last buttons and a position label over a data source.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    /// <summary>
    /// Only this one style exists here, while the ComponentOne VisualStyle enum also offers System,
    /// Custom and the other Office colour schemes.
    /// </summary>
    public enum VisualStyle { Office2007Blue }

    /// <summary>Moves through a data source (DataTable, BindingSource, IList) with the form's CurrencyManager,
    /// so controls bound to the same source follow.</summary>
    public class C1DbNavigator : ToolStrip, ISupportInitialize
    {
        private readonly ToolStripLabel label = new ToolStripLabel();
        private object dataSource;
        private CurrencyManager manager;
        private BindingContext ownContext;

        public C1DbNavigator()
        {
            Dock = DockStyle.None;
            GripStyle = ToolStripGripStyle.Hidden;
            CanOverflow = false;
            UIStrings = new Strings(this);
            // Only the four moving buttons and a position label are built here; the ComponentOne
            // navigator also has buttons to add, delete, edit, update and refresh rows.
            Items.Add(NewButton("|<", () => 0));
            Items.Add(NewButton("<", () => Position - 1));
            Items.Add(label);
            Items.Add(NewButton(">", () => Position + 1));
            Items.Add(NewButton(">|", () => manager.Count - 1));
            ShowPosition();
        }

        public Strings UIStrings { get; private set; }
        /// <summary>
        /// ColorWhenHover and VisualStyleBaseStyle are stored and read back but change nothing in
        /// this stub, whereas ComponentOne uses them for the hover highlight and the look of the
        /// buttons.
        /// </summary>
        public bool ColorWhenHover { get; set; }
        public VisualStyle VisualStyleBaseStyle { get; set; }
        public event EventHandler PositionChanged;

        public object DataSource { get { return dataSource; } set { dataSource = value; Rebind(); } }

        /// <summary>The current row, -1 without a data source.</summary>
        public int Position
        {
            get { return manager == null ? -1 : manager.Position; }
            set { if (manager != null) manager.Position = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            Rebind();
        }

        private ToolStripButton NewButton(string text, Func<int> target)
        {
            ToolStripButton button = new ToolStripButton(text);
            button.Click += delegate
            {
                if (manager != null && manager.Count > 0) Position = Math.Max(0, Math.Min(manager.Count - 1, target()));
            };
            return button;
        }

        private void Rebind()
        {
            if (manager != null)
            {
                manager.PositionChanged -= ManagerPositionChanged;
                manager.ItemChanged -= ManagerItemChanged;
            }
            manager = null;
            if (dataSource != null)
            {
                BindingContext context = BindingContext ?? (ownContext ?? (ownContext = new BindingContext()));
                manager = (CurrencyManager)context[dataSource];
                manager.PositionChanged += ManagerPositionChanged;
                manager.ItemChanged += ManagerItemChanged;
            }
            ShowPosition();
        }

        private void ManagerItemChanged(object sender, ItemChangedEventArgs e) { ShowPosition(); }

        private void ManagerPositionChanged(object sender, EventArgs e)
        {
            ShowPosition();
            if (PositionChanged != null) PositionChanged(this, EventArgs.Empty);
        }

        internal void ShowPosition()
        {
            if (UIStrings == null) return;
            int count = manager == null ? 0 : manager.Count;
            label.Text = count == 0 ? UIStrings.Get("(empty)")
                       : UIStrings.Get("Row:") + " " + (manager.Position + 1) + " " + string.Format(UIStrings.Get("of {0}"), count);
        }

        /// <summary>The texts of the navigator as "english:translation" pairs; a backquote escapes a colon.</summary>
        public class Strings
        {
            private readonly C1DbNavigator owner;
            private string[] content = new string[0];

            internal Strings(C1DbNavigator owner) { this.owner = owner; }

            public string[] Content { get { return content; } set { content = value ?? new string[0]; owner.ShowPosition(); } }

            internal string Get(string key)
            {
                foreach (string entry in content)
                {
                    string masked = entry.Replace("`:", "\u0001");
                    int colon = masked.IndexOf(':');
                    if (colon >= 0 && masked.Substring(0, colon).Replace("\u0001", ":") == key)
                        return masked.Substring(colon + 1).Replace("\u0001", ":");
                }
                return key;
            }
        }
    }
}
