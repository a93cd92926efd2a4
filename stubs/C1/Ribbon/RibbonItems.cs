// Stand-in for the ComponentOne ribbon items (C1.Win.C1Ribbon): each item shows itself as WinForms tool-strip items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Ribbon
{
    /// <summary>
    /// Imitates ComponentOne ribbon items by showing each one as WinForms tool-strip items rather
    /// than drawing a ribbon of its own. An item keeps its state in its own fields and records
    /// every tool-strip view made for it, together with the place that view was made for. Most
    /// setters call Sync, which reapplies that state to all recorded views and lays out again any
    /// panel holding their strip; changes that alter structure call the host's RequestBuild
    /// instead. Item lists are RibbonCollections, which run a callback on each insert, set, remove
    /// or clear. Before Fill refills a drop-down, Unview forgets the old views so that Sync stops
    /// updating them. Toggle groups and tool bars add their children's views in place of views of
    /// their own.
    /// </summary>
    public enum TextImageRelation { ImageBeforeText, ImageAboveText }

    /// <summary>Where a view of an item is shown; decides image size and text.</summary>
    internal enum Place { Group, Bar, Menu, AppMenu, Qat, Status }

    /// <summary>The item, tab and group lists; a change tells the owner to show it.</summary>
    public class RibbonCollection<T> : Collection<T>
    {
        private readonly Action changed;
        internal RibbonCollection(Action changed) { this.changed = changed; }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); changed(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed(); }
        protected override void ClearItems() { base.ClearItems(); changed(); }
    }

    /// <summary>Base of all ribbon items. An item may be shown in several places at once (a group and the
    /// quick access toolbar); its state is kept here and copied to every view.</summary>
    public abstract class RibbonItem : Component
    {
        internal readonly Dictionary<ToolStripItem, Place> Views = new Dictionary<ToolStripItem, Place>();
        internal C1Ribbon Host;
        internal string TextValue = "";
        private string toolTip;
        private bool enabled = true, visible = true;
        private Image smallImage, largeImage;
        private TextImageRelation relation;

        public string ID { get; set; }
        public string Text { get { return TextValue; } set { TextValue = value ?? ""; Sync(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Sync(); } }
        public bool Visible { get { return visible; } set { visible = value; Sync(); Restructure(); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; Sync(); } }
        public Image SmallImage { get { return smallImage; } set { smallImage = value; Sync(); } }
        public Image LargeImage { get { return largeImage; } set { largeImage = value; Sync(); } }
        public TextImageRelation TextImageRelation { get { return relation; } set { relation = value; Restructure(); } }
        public event EventHandler Click;

        internal bool IsLarge { get { return relation == TextImageRelation.ImageAboveText; } }
        internal void RaiseClick() { if (Click != null) Click(this, EventArgs.Empty); }
        internal void Restructure() { if (Host != null) Host.RequestBuild(); }

        /// <summary>Adds this item's views to a tool strip (containers add their children).</summary>
        internal virtual void AddViews(ToolStripItemCollection target, Place place) { target.Add(View(place)); }

        internal ToolStripItem View(Place place)
        {
            ToolStripItem v = CreateView(place);
            v.Tag = this;
            Views[v] = place;
            Apply(v, place);
            return v;
        }

        internal virtual ToolStripItem CreateView(Place place)
        {
            ToolStripItem v = place == Place.Menu || place == Place.AppMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            v.Click += delegate { OnViewClick(); };
            return v;
        }

        internal virtual void OnViewClick() { RaiseClick(); }

        internal virtual void Apply(ToolStripItem v, Place place)
        {
            bool large = place == Place.AppMenu || (place == Place.Group && IsLarge);
            Image image = large ? (largeImage ?? smallImage) : (smallImage ?? largeImage);
            // Without text the tool tip is shown, so that the item can still be found and clicked (the images may be blank).
            string text = TextValue.Length > 0 ? TextValue : toolTip ?? "";
            if (place == Place.Qat && image != null) text = "";
            v.Text = text;
            v.Image = image;
            v.ToolTipText = toolTip;
            v.AutoToolTip = false;
            v.Enabled = enabled;
            v.Visible = visible;
            v.TextImageRelation = large && place == Place.Group ? System.Windows.Forms.TextImageRelation.ImageAboveText
                                                                 : System.Windows.Forms.TextImageRelation.ImageBeforeText;
            v.DisplayStyle = image == null ? ToolStripItemDisplayStyle.Text
                           : text.Length == 0 ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
        }

        internal void Sync()
        {
            foreach (KeyValuePair<ToolStripItem, Place> view in new List<KeyValuePair<ToolStripItem, Place>>(Views))
            {
                Apply(view.Key, view.Value);
                // A ribbon group sizes its cells when it lays out.
                ToolStrip strip = view.Key.Owner;
                if (strip != null && strip.Parent is Panel) strip.Parent.PerformLayout();
            }
        }

        /// <summary>Forgets a view (and the views in its drop-down) when the strip holding it is rebuilt.</summary>
        internal static void Unview(ToolStripItem v)
        {
            RibbonItem owner = v.Tag as RibbonItem;
            if (owner != null) owner.Views.Remove(v);
            ToolStripDropDownItem dropDown = v as ToolStripDropDownItem;
            if (dropDown != null && dropDown.HasDropDownItems)
                foreach (ToolStripItem child in dropDown.DropDownItems) Unview(child);
        }

        /// <summary>Refills a drop-down with the views of the given items.</summary>
        internal static void Fill(ToolStripDropDownItem owner, IEnumerable<RibbonItem> items, Place place)
        {
            foreach (ToolStripItem old in owner.DropDownItems) Unview(old);
            owner.DropDownItems.Clear();
            owner.DropDown.ImageScalingSize = place == Place.AppMenu ? new Size(32, 32) : new Size(16, 16);
            foreach (RibbonItem item in items) item.AddViews(owner.DropDownItems, place);
        }
    }

    public class RibbonButton : RibbonItem
    {
        public RibbonButton() { }
        public RibbonButton(string text) { Text = text; }
    }

    public class RibbonToggleButton : RibbonItem
    {
        private bool pressed;
        internal RibbonToggleGroup Group;

        public bool Pressed
        {
            get { return pressed; }
            set
            {
                pressed = value;
                if (value && Group != null) Group.Release(this);
                Sync();
            }
        }

        internal void SetPressed(bool value) { pressed = value; Sync(); }

        // A click turns the button over (in a toggle group it stays pressed), then raises Click.
        internal override void OnViewClick() { Pressed = Group != null || !pressed; RaiseClick(); }

        internal override void Apply(ToolStripItem v, Place place)
        {
            base.Apply(v, place);
            ToolStripButton button = v as ToolStripButton;
            if (button != null) button.Checked = pressed; else ((ToolStripMenuItem)v).Checked = pressed;
        }
    }

    /// <summary>Toggle buttons of which at most one is pressed.</summary>
    public class RibbonToggleGroup : RibbonItem
    {
        public RibbonToggleGroup() { Items = new RibbonCollection<RibbonItem>(ItemsChanged); }
        public RibbonCollection<RibbonItem> Items { get; private set; }

        private void ItemsChanged()
        {
            foreach (RibbonItem item in Items)
            {
                RibbonToggleButton toggle = item as RibbonToggleButton;
                if (toggle != null) toggle.Group = this;
            }
            Restructure();
        }

        internal void Release(RibbonToggleButton pressed)
        {
            foreach (RibbonItem item in Items)
            {
                RibbonToggleButton toggle = item as RibbonToggleButton;
                if (toggle != null && toggle != pressed && toggle.Pressed) toggle.SetPressed(false);
            }
        }

        internal override void AddViews(ToolStripItemCollection target, Place place)
        {
            foreach (RibbonItem item in Items) item.AddViews(target, place);
        }
    }

    /// <summary>A row of small items inside a group.</summary>
    public class RibbonToolBar : RibbonItem
    {
        public RibbonToolBar() { Items = new RibbonCollection<RibbonItem>(Restructure); }
        public RibbonCollection<RibbonItem> Items { get; private set; }

        internal override void AddViews(ToolStripItemCollection target, Place place)
        {
            foreach (RibbonItem item in Items) item.AddViews(target, Place.Bar);
        }
    }

    public class RibbonCheckBox : RibbonItem
    {
        private bool isChecked;
        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                Sync();
                if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
            }
        }

        internal override void OnViewClick() { Checked = !isChecked; }

        // In a group the check box is a button that shows a drawn check box before its text.
        internal override void Apply(ToolStripItem v, Place place)
        {
            base.Apply(v, place);
            ToolStripMenuItem item = v as ToolStripMenuItem;
            if (item != null) { item.Checked = isChecked; return; }
            Bitmap box = new Bitmap(13, 13);
            using (Graphics g = Graphics.FromImage(box))
                ControlPaint.DrawCheckBox(g, 0, 0, 13, 13, isChecked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
            v.Image = box;
            v.ImageScaling = ToolStripItemImageScaling.None;
            v.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
        }
    }

    public class RibbonLabel : RibbonItem
    {
        internal override ToolStripItem CreateView(Place place) { return new ToolStripLabel(); }
    }

    public class RibbonListItem : RibbonItem
    {
        internal override ToolStripItem CreateView(Place place) { return new ToolStripLabel(); }

        internal override void Apply(ToolStripItem v, Place place)
        {
            base.Apply(v, place);
            v.Visible = Visible && Text.Length > 0;
        }
    }

    public class RibbonSeparator : RibbonItem
    {
        internal override ToolStripItem CreateView(Place place) { return new ToolStripSeparator(); }
        internal override void Apply(ToolStripItem v, Place place) { v.Visible = Visible; }
    }

    /// <summary>A button that drops down its items; items added at run time show on the next drop-down.</summary>
    public class RibbonMenu : RibbonItem
    {
        public RibbonMenu() { Items = new RibbonCollection<RibbonItem>(Sync); }
        public RibbonCollection<RibbonItem> Items { get; private set; }

        internal override ToolStripItem CreateView(Place place)
        {
            return place == Place.Menu || place == Place.AppMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
        }

        internal override void Apply(ToolStripItem v, Place place)
        {
            base.Apply(v, place);
            Fill((ToolStripDropDownItem)v, Items, place == Place.AppMenu ? Place.AppMenu : Place.Menu);
        }
    }

    /// <summary>The application menu: a button at the left of the tab row that drops down both panes.</summary>
    public class RibbonApplicationMenu : RibbonItem
    {
        public RibbonApplicationMenu()
        {
            LeftPaneItems = new RibbonCollection<RibbonItem>(Sync);
            RightPaneItems = new RibbonCollection<RibbonItem>(Sync);
        }

        public RibbonCollection<RibbonItem> LeftPaneItems { get; private set; }
        public RibbonCollection<RibbonItem> RightPaneItems { get; private set; }
        /// <summary>
        /// Only stored here: no view reads it, whereas ComponentOne sizes the application menu's
        /// drop-down with it.
        /// </summary>
        public int DropDownWidth { get; set; }

        internal override ToolStripItem CreateView(Place place) { return new ToolStripDropDownButton(); }

        internal override void Apply(ToolStripItem v, Place place)
        {
            base.Apply(v, Place.Qat);
            // Both panes are merged into one drop-down list here, left-pane items first, unlike
            // ComponentOne, which shows them as two panes side by side.
            List<RibbonItem> items = new List<RibbonItem>(LeftPaneItems);
            items.AddRange(RightPaneItems);
            Fill((ToolStripDropDownItem)v, items, Place.AppMenu);
        }
    }

    /// <summary>An editable combo box. ChangeCommitted is raised when the user picks an entry or presses Enter.</summary>
    public class RibbonComboBox : RibbonItem
    {
        private bool syncing;
        private int maxLength, textAreaWidth;

        public RibbonComboBox() { Items = new RibbonCollection<RibbonItem>(Sync); }

        public RibbonCollection<RibbonItem> Items { get; private set; }
        public int MaxLength { get { return maxLength; } set { maxLength = value; Sync(); } }
        public int TextAreaWidth { get { return textAreaWidth; } set { textAreaWidth = value; Restructure(); } }
        public event EventHandler ChangeCommitted;

        /// <summary>The index of the entry whose text is the current text, or -1.</summary>
        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < Items.Count; i++) if (Items[i].Text == Text) return i;
                return -1;
            }
            set { Text = value >= 0 && value < Items.Count ? Items[value].Text : ""; }
        }

        internal override ToolStripItem CreateView(Place place)
        {
            ToolStripComboBox v = new ToolStripComboBox();
            v.SelectedIndexChanged += delegate { if (!syncing && v.SelectedIndex >= 0) Commit(v.Items[v.SelectedIndex].ToString()); };
            v.TextChanged += delegate { if (!syncing) TextValue = v.Text; };
            v.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; Commit(v.Text); } };
            return v;
        }

        private void Commit(string value)
        {
            Text = value;
            if (ChangeCommitted != null) ChangeCommitted(this, EventArgs.Empty);
        }

        internal override void Apply(ToolStripItem v, Place place)
        {
            ToolStripComboBox box = (ToolStripComboBox)v;
            syncing = true;
            try
            {
                box.ToolTipText = ToolTip;
                box.Enabled = Enabled;
                box.Visible = Visible;
                box.MaxLength = maxLength;
                if (textAreaWidth > 0) box.Size = new Size(textAreaWidth + 20, box.Height);
                box.Items.Clear();
                foreach (RibbonItem item in Items) box.Items.Add(item.Text);
                box.Text = Text;
            }
            finally { syncing = false; }
        }
    }

    /// <summary>A split button: the button part raises Click, the arrow drops down a palette;
    /// picking a colour sets Color and raises SelectedColorChanged.</summary>
    public class RibbonColorPicker : RibbonItem
    {
        private static readonly KeyValuePair<string, Color>[] Palette =
        {
            new KeyValuePair<string, Color>("Schwarz", Color.Black), new KeyValuePair<string, Color>("Weiß", Color.White),
            new KeyValuePair<string, Color>("Grau", Color.Gray), new KeyValuePair<string, Color>("Rot", Color.Red),
            new KeyValuePair<string, Color>("Dunkelrot", Color.DarkRed), new KeyValuePair<string, Color>("Orange", Color.Orange),
            new KeyValuePair<string, Color>("Gelb", Color.Yellow), new KeyValuePair<string, Color>("Grün", Color.Green),
            new KeyValuePair<string, Color>("Hellblau", Color.LightBlue), new KeyValuePair<string, Color>("Blau", Color.Blue),
            new KeyValuePair<string, Color>("Dunkelblau", Color.Navy), new KeyValuePair<string, Color>("Violett", Color.Purple),
        };

        private Color color;
        public Color Color { get { return color; } set { color = value; Sync(); } }
        public event EventHandler SelectedColorChanged;

        internal override ToolStripItem CreateView(Place place)
        {
            ToolStripSplitButton v = new ToolStripSplitButton();
            v.ButtonClick += delegate { RaiseClick(); };
            foreach (KeyValuePair<string, Color> entry in Palette)
            {
                v.DropDownItems.Add(entry.Key, Swatch(null, entry.Value), delegate { Pick(entry.Value); });
            }
            v.DropDownItems.Add(new ToolStripSeparator());
            v.DropDownItems.Add("Weitere Farben...", null, delegate
            {
                using (ColorDialog dialog = new ColorDialog { Color = color })
                    if (dialog.ShowDialog() == DialogResult.OK) Pick(dialog.Color);
            });
            return v;
        }

        private void Pick(Color c)
        {
            Color = c;
            if (SelectedColorChanged != null) SelectedColorChanged(this, EventArgs.Empty);
        }

        internal override void Apply(ToolStripItem v, Place place)
        {
            base.Apply(v, Place.Bar);
            v.Image = Swatch(SmallImage ?? LargeImage, color);
            v.Text = Text;
            v.DisplayStyle = Text.Length == 0 ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
        }

        /// <summary>A 16x16 picture: the item image with a bar of the colour under it, or a plain colour square.</summary>
        private static Image Swatch(Image image, Color c)
        {
            Bitmap bitmap = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Brush brush = new SolidBrush(c))
            {
                if (image != null)
                {
                    g.DrawImage(image, 0, 0, 16, 13);
                    g.FillRectangle(brush, 0, 13, 16, 3);
                }
                else
                {
                    g.FillRectangle(brush, 1, 1, 14, 14);
                    g.DrawRectangle(Pens.DimGray, 1, 1, 13, 13);
                }
            }
            return bitmap;
        }
    }
}
