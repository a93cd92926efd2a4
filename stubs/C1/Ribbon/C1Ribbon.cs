// Stand-in for the ComponentOne ribbon control, ribbon form and status bar (C1.Win.C1Ribbon): tabs of captioned groups of tool-strip controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Ribbon
{
    /// <summary>
    /// Adds nothing to Form in this stub; the ComponentOne ribbon form draws its own caption and
    /// frame so that the ribbon can merge with the title bar.
    /// </summary>
    public class C1RibbonForm : Form
    {
    }

    public class RibbonTab : Component
    {
        internal C1Ribbon Host;
        internal ToolStripButton Header;
        internal Panel Page;
        private string text = "";
        private bool enabled = true;

        public RibbonTab() { Groups = new RibbonCollection<RibbonGroup>(delegate { if (Host != null) Host.RequestBuild(); }); }

        public string ID { get; set; }
        public Image Image { get; set; }
        public RibbonCollection<RibbonGroup> Groups { get; private set; }
        public event EventHandler Select;

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; if (Header != null) Header.Text = text; }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                if (Header != null) Header.Enabled = value;
                if (Page != null) Page.Enabled = value;
            }
        }

        internal void RaiseSelect() { if (Select != null) Select(this, EventArgs.Empty); }
    }

    public class RibbonGroup : Component
    {
        internal C1Ribbon Host;
        internal Label Caption;
        private string text = "";
        private bool hasLauncherButton;

        public RibbonGroup() { Items = new RibbonCollection<RibbonItem>(Restructure); }

        public string ID { get; set; }
        /// <summary>
        /// Stored but never drawn here; ComponentOne shows it on the single button a group shrinks
        /// to when the ribbon is too narrow, a state this stub never enters.
        /// </summary>
        public Image Image { get; set; }
        public RibbonCollection<RibbonItem> Items { get; private set; }
        public bool HasLauncherButton { get { return hasLauncherButton; } set { hasLauncherButton = value; Restructure(); } }
        public event EventHandler DialogLauncherClick;

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; if (Caption != null) Caption.Text = text; }
        }

        private void Restructure() { if (Host != null) Host.RequestBuild(); }
        internal void RaiseLauncher() { if (DialogLauncherClick != null) DialogLauncherClick(this, EventArgs.Empty); }
    }

    /// <summary>The quick access toolbar: links to items that also sit in groups.</summary>
    public class RibbonQat : Component
    {
        internal C1Ribbon Host;
        private bool belowRibbon;

        public RibbonQat()
        {
            ItemLinks = new RibbonCollection<RibbonItem>(delegate { if (Host != null) Host.RequestBuild(); });
            HotItemLinks = new RibbonCollection<RibbonItem>(delegate { });
        }

        public string ID { get; set; }
        public RibbonCollection<RibbonItem> ItemLinks { get; private set; }
        public RibbonCollection<RibbonItem> HotItemLinks { get; private set; }
        public bool BelowRibbon { get { return belowRibbon; } set { belowRibbon = value; if (Host != null) Host.RequestBuild(); } }
    }

    public class RibbonConfigToolBar : Component
    {
        public string ID { get; set; }
        /// <summary>
        /// Stored only; Build never reads ConfigToolBarHolder, so no configuration tool bar appears
        /// in this stub, while ComponentOne shows one at the right end of the tab row when it is
        /// visible.
        /// </summary>
        public bool Visible { get; set; }
    }

    /// <summary>The ribbon: a tab row (application menu, tab headers, quick access toolbar) over the groups of the
    /// selected tab. Each group is a box of small tool strips, arranged in columns of up to three rows, with its
    /// caption and launcher button underneath.</summary>
    public class C1Ribbon : Control, ISupportInitialize
    {
        internal static readonly Color Back = Color.FromArgb(219, 229, 241);
        private const int RowsHeight = 84, CaptionHeight = 16, Gap = 3;
        private RibbonApplicationMenu applicationMenu;
        private RibbonQat qat;
        private RibbonTab selected;
        private bool initializing, pending;

        public C1Ribbon()
        {
            Tabs = new RibbonCollection<RibbonTab>(RequestBuild);
            Dock = DockStyle.Top;
            BackColor = Back;
        }

        public RibbonCollection<RibbonTab> Tabs { get; private set; }
        public RibbonConfigToolBar ConfigToolBarHolder { get; set; }
        public RibbonApplicationMenu ApplicationMenuHolder { get { return applicationMenu; } set { applicationMenu = value; RequestBuild(); } }
        public RibbonQat QatHolder { get { return qat; } set { qat = value; RequestBuild(); } }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Build(); }

        /// <summary>Shows a changed structure; once the window exists, after the current event has finished.</summary>
        internal void RequestBuild()
        {
            if (initializing || pending) return;
            if (IsHandleCreated) { pending = true; BeginInvoke((MethodInvoker)Build); }
            else Build();
        }

        private void Build()
        {
            pending = false;
            SuspendLayout();
            Unview(this);
            List<Control> old = new List<Control>();
            foreach (Control c in Controls) old.Add(c);
            Controls.Clear();
            foreach (Control c in old) c.Dispose();

            ToolStrip header = NewStrip();
            header.Dock = DockStyle.Top;
            header.ImageScalingSize = new Size(20, 20);
            if (applicationMenu != null) applicationMenu.AddViews(header.Items, Place.Qat);
            Panel body = new Panel { Dock = DockStyle.Fill, BackColor = Back };
            foreach (RibbonTab tab in Tabs)
            {
                tab.Host = this;
                tab.Header = new ToolStripButton(tab.Text) { Enabled = tab.Enabled, AutoToolTip = false };
                tab.Header.Click += delegate { SelectTab(tab, true); };
                header.Items.Add(tab.Header);
                // A page too narrow for its groups gets scroll bars in this stub, whereas
                // ComponentOne ribbons shrink or collapse groups to fit the width.
                Panel page = tab.Page = new Panel { Dock = DockStyle.Fill, Visible = false, Enabled = tab.Enabled, AutoScroll = true };
                foreach (RibbonGroup group in tab.Groups) page.Controls.Add(BuildGroup(group));
                page.Layout += delegate
                {
                    int x = Gap + page.AutoScrollPosition.X;
                    foreach (Control box in page.Controls) { box.Location = new Point(x, Gap); x += box.Width + Gap; }
                };
                body.Controls.Add(page);
            }

            ToolStrip below = null;
            if (qat != null)
            {
                qat.Host = this;
                if (qat.BelowRibbon && qat.ItemLinks.Count > 0)
                {
                    below = NewStrip();
                    below.Dock = DockStyle.Bottom;
                    foreach (RibbonItem item in qat.ItemLinks) item.AddViews(below.Items, Place.Qat);
                }
                else if (!qat.BelowRibbon)
                {
                    // Right-aligned items are laid out from the right edge, so they are added last first.
                    for (int i = qat.ItemLinks.Count - 1; i >= 0; i--)
                    {
                        int start = header.Items.Count;
                        qat.ItemLinks[i].AddViews(header.Items, Place.Qat);
                        for (int j = start; j < header.Items.Count; j++) header.Items[j].Alignment = ToolStripItemAlignment.Right;
                    }
                }
            }

            Controls.Add(body);
            if (below != null) Controls.Add(below);
            Controls.Add(header);
            Height = header.PreferredSize.Height + (below != null ? below.PreferredSize.Height : 0) + RowsHeight + CaptionHeight + 4 * Gap;
            SelectTab(selected != null && Tabs.Contains(selected) ? selected : Tabs.Count > 0 ? Tabs[0] : null, false);
            ResumeLayout(true);
        }

        private void SelectTab(RibbonTab tab, bool raise)
        {
            bool changed = tab != selected;
            selected = tab;
            foreach (RibbonTab t in Tabs)
            {
                if (t.Header != null) t.Header.Checked = t == tab;
                if (t.Page != null) t.Page.Visible = t == tab;
            }
            if (raise && changed && tab != null) tab.RaiseSelect();
        }

        /// <summary>A captioned box of cells (a tool strip per item or tool bar, or a separator line). The cells are
        /// sized and arranged whenever the box lays out, so they follow the font and later changes of text.</summary>
        private Control BuildGroup(RibbonGroup group)
        {
            group.Host = this;
            Panel box = new Panel { BackColor = Back };
            box.Paint += (sender, e) => e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, box.Width - 1, box.Height - 1);
            foreach (RibbonItem item in group.Items)
            {
                item.Host = this;
                if (!item.Visible) continue;
                Control cell;
                if (item is RibbonSeparator)
                {
                    cell = new Panel { Width = 7 };
                    cell.Paint += (sender, e) => e.Graphics.DrawLine(SystemPens.ControlDark, 3, 2, 3, RowsHeight - 2);
                }
                else
                {
                    ToolStrip strip = NewStrip();
                    if (item.IsLarge) strip.ImageScalingSize = new Size(32, 32);
                    item.AddViews(strip.Items, Place.Group);
                    if (strip.Items.Count == 0) continue;
                    strip.AutoSize = false;
                    cell = strip;
                }
                cell.Tag = item;
                box.Controls.Add(cell);
            }
            Label caption = new Label { Text = group.Text, TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.FromArgb(21, 66, 139) };
            group.Caption = caption;
            box.Controls.Add(caption);
            Button launcher = null;
            if (group.HasLauncherButton)
            {
                launcher = new Button { FlatStyle = FlatStyle.Flat, Size = new Size(CaptionHeight, CaptionHeight) };
                launcher.FlatAppearance.BorderSize = 0;
                launcher.Paint += (sender, e) =>
                {
                    e.Graphics.DrawLines(SystemPens.ControlDarkDark, new[] { new Point(4, 4), new Point(4, 11), new Point(11, 11) });
                    e.Graphics.DrawLine(SystemPens.ControlDarkDark, 5, 5, 11, 11);
                };
                launcher.Click += delegate { group.RaiseLauncher(); };
                box.Controls.Add(launcher);
                launcher.BringToFront();
            }
            box.Layout += delegate { Arrange(box, caption, launcher); };
            return box;
        }

        /// <summary>Large items and separators take a whole column, small items and tool bars stack three to a column.</summary>
        private static void Arrange(Panel box, Label caption, Button launcher)
        {
            int x = Gap, y = Gap, column = 0;
            foreach (Control cell in box.Controls)
            {
                RibbonItem item = cell.Tag as RibbonItem;
                if (item == null) continue;
                bool full = item.IsLarge || item is RibbonSeparator;
                if (cell is ToolStrip) cell.Size = new Size(cell.PreferredSize.Width, full ? RowsHeight : cell.PreferredSize.Height);
                if (full)
                {
                    x += column;
                    column = 0;
                    y = Gap;
                    cell.Location = new Point(x, Gap);
                    cell.Height = RowsHeight;
                    x += cell.Width;
                }
                else
                {
                    if (y > Gap && y + cell.Height > Gap + RowsHeight) { x += column; column = 0; y = Gap; }
                    cell.Location = new Point(x, y);
                    y += cell.Height;
                    column = Math.Max(column, cell.Width);
                }
            }
            int extra = launcher == null ? 0 : 2 * CaptionHeight;
            int width = Math.Max(x + column + Gap, TextRenderer.MeasureText(caption.Text, caption.Font).Width + 8 + extra);
            box.Size = new Size(width, RowsHeight + CaptionHeight + 3 * Gap);
            caption.Bounds = new Rectangle(1, RowsHeight + 2 * Gap, width - 2, CaptionHeight);
            if (launcher != null) launcher.Location = new Point(width - CaptionHeight - 1, caption.Top);
        }

        internal static ToolStrip NewStrip()
        {
            return new ToolStrip
            {
                GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, CanOverflow = false,
                Padding = new Padding(0), BackColor = Back, Renderer = FlatRenderer.Instance,
            };
        }

        /// <summary>Forgets the item views of the previous build.</summary>
        private static void Unview(Control control)
        {
            ToolStrip strip = control as ToolStrip;
            if (strip != null) foreach (ToolStripItem view in strip.Items) RibbonItem.Unview(view);
            foreach (Control child in control.Controls) Unview(child);
        }

        /// <summary>Draws tool strips flat in their own back colour, keeping the hover and pressed looks.</summary>
        private class FlatRenderer : ToolStripProfessionalRenderer
        {
            internal static readonly FlatRenderer Instance = new FlatRenderer();
            private FlatRenderer() { RoundedEdges = false; }

            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                if (e.ToolStrip is ToolStripDropDown) base.OnRenderToolStripBackground(e);
                else using (Brush brush = new SolidBrush(e.ToolStrip.BackColor)) e.Graphics.FillRectangle(brush, e.AffectedBounds);
            }

            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
            {
                if (e.ToolStrip is ToolStripDropDown) base.OnRenderToolStripBorder(e);
            }
        }
    }

    /// <summary>The status bar; its left pane shows ribbon labels and buttons.</summary>
    public class C1StatusBar : StatusStrip, ISupportInitialize
    {
        public C1StatusBar() { LeftPaneItems = new RibbonCollection<RibbonItem>(Refill); }

        public RibbonCollection<RibbonItem> LeftPaneItems { get; private set; }
        /// <summary>
        /// Stored only; this stub has no right pane, while the ComponentOne status bar splits into
        /// a left and a right pane, each with its own item collection, and this width sizes the
        /// right one.
        /// </summary>
        public int RightPaneWidth { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        private void Refill()
        {
            foreach (ToolStripItem view in Items) RibbonItem.Unview(view);
            Items.Clear();
            foreach (RibbonItem item in LeftPaneItems) item.AddViews(Items, Place.Status);
        }
    }
}
