// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit): the form, panels, groups and the grid, each a WinForms control with Krypton's extra members.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonForm : Form
    {
        private readonly PaletteFormState stateCommon = new PaletteFormState();
        public PaletteFormState StateCommon { get { return stateCommon; } }

        /// <summary>Not Krypton's: frmTemplateManager.cs imports both System.Windows.Forms and TXTextControl, which
        /// each have a BorderStyle; a member of the base class is found before either, so its BorderStyle.None compiles.</summary>
        public static class BorderStyle
        {
            public const System.Windows.Forms.BorderStyle None = System.Windows.Forms.BorderStyle.None;
        }
    }

    /// <summary>A panel; the StateNormal (else StateCommon) image is drawn by its ImageStyle.</summary>
    public class KryptonPanel : Panel, ISupportInitialize
    {
        private readonly PaletteBack stateCommon = new PaletteBack();
        private readonly PaletteBack stateNormal = new PaletteBack();

        public KryptonPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public PaletteBack StateCommon { get { return stateCommon; } }
        public PaletteBack StateNormal { get { return stateNormal; } }
        public PaletteBackStyle PanelBackStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            PaletteBack back = stateNormal.Image != null ? stateNormal : stateCommon;
            Image image = back.Image;
            if (image == null)
                return;
            Rectangle area = ClientRectangle;
            switch (back.ImageStyle)
            {
                case PaletteImageStyle.Stretch:
                    e.Graphics.DrawImage(image, area);
                    break;
                case PaletteImageStyle.Tile:
                    using (TextureBrush brush = new TextureBrush(image))
                        e.Graphics.FillRectangle(brush, area);
                    break;
                case PaletteImageStyle.CenterRight:
                    e.Graphics.DrawImage(image, area.Right - image.Width, (area.Height - image.Height) / 2, image.Width, image.Height);
                    break;
                default:
                    e.Graphics.DrawImage(image, (area.Width - image.Width) / 2, (area.Height - image.Height) / 2, image.Width, image.Height);
                    break;
            }
        }
    }

    /// <summary>The inner panel of a KryptonGroup or KryptonHeaderGroup, which holds the children.</summary>
    public class KryptonGroupPanel : KryptonPanel
    {
        public KryptonGroupPanel()
        {
            Dock = DockStyle.Fill;
        }
    }

    /// <summary>A bordered group; children go into Panel.</summary>
    public class KryptonGroup : Panel, ISupportInitialize
    {
        private readonly KryptonGroupPanel panel = new KryptonGroupPanel();
        private readonly PaletteTriple stateCommon = new PaletteTriple();

        public KryptonGroup()
        {
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Controls.Add(panel);
        }

        /// <summary>The panel takes the new size at once, also while layout is suspended, so that
        /// the designer's anchored children keep their distances.</summary>
        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            panel.Bounds = DisplayRectangle;
        }

        public KryptonGroupPanel Panel { get { return panel; } }
        public PaletteTriple StateCommon { get { return stateCommon; } }
        public PaletteBackStyle GroupBackStyle { get; set; }
        public PaletteBorderStyle GroupBorderStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Heading, description and image of one header of a KryptonHeaderGroup; the heading and image show in the header.</summary>
    public class HeaderValues
    {
        private readonly Label header;

        internal HeaderValues(Label header)
        {
            this.header = header;
            Description = "";
        }

        public string Heading
        {
            get { return header.Text; }
            set { header.Text = value; }
        }

        public string Description { get; set; }

        public Image Image
        {
            get { return header.Image; }
            set { header.Image = value; }
        }
    }

    /// <summary>A group with a primary header on top, a secondary header below and the children in Panel between them.</summary>
    public class KryptonHeaderGroup : Panel, ISupportInitialize
    {
        private readonly KryptonGroupPanel panel = new KryptonGroupPanel();
        private readonly Label headerPrimary = NewHeader(DockStyle.Top);
        private readonly Label headerSecondary = NewHeader(DockStyle.Bottom);
        private readonly HeaderValues valuesPrimary;
        private readonly HeaderValues valuesSecondary;
        private readonly PaletteHeaderGroupState stateCommon = new PaletteHeaderGroupState();
        private bool primaryShown = true;
        private bool secondaryShown = true;

        public KryptonHeaderGroup()
        {
            valuesPrimary = new HeaderValues(headerPrimary);
            valuesSecondary = new HeaderValues(headerSecondary);
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // The panel is added first so that the headers dock before it fills the rest.
            Controls.Add(panel);
            Controls.Add(headerPrimary);
            Controls.Add(headerSecondary);
        }

        /// <summary>The panel takes the room between the shown headers at once, also while layout is
        /// suspended, so that the designer's anchored children keep their distances.</summary>
        private void PlacePanel()
        {
            Rectangle area = DisplayRectangle;
            if (primaryShown)
            {
                area.Y += headerPrimary.Height;
                area.Height -= headerPrimary.Height;
            }
            if (secondaryShown)
                area.Height -= headerSecondary.Height;
            panel.Bounds = area;
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            PlacePanel();
        }

        private static Label NewHeader(DockStyle dock)
        {
            Label header = new Label();
            header.Dock = dock;
            header.Height = 22;
            header.TextAlign = ContentAlignment.MiddleLeft;
            header.ImageAlign = ContentAlignment.MiddleLeft;
            header.Font = new Font(Control.DefaultFont, FontStyle.Bold);
            header.BackColor = SystemColors.ControlLight;
            return header;
        }

        public KryptonGroupPanel Panel { get { return panel; } }
        public HeaderValues ValuesPrimary { get { return valuesPrimary; } }
        public HeaderValues ValuesSecondary { get { return valuesSecondary; } }
        public PaletteHeaderGroupState StateCommon { get { return stateCommon; } }
        public HeaderStyle HeaderStylePrimary { get; set; }

        public bool HeaderVisiblePrimary
        {
            get { return primaryShown; }
            set { primaryShown = headerPrimary.Visible = value; PlacePanel(); }
        }

        public bool HeaderVisibleSecondary
        {
            get { return secondaryShown; }
            set { secondaryShown = headerSecondary.Visible = value; PlacePanel(); }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonDataGridView : DataGridView
    {
        private readonly DataGridViewStyles gridStyles = new DataGridViewStyles();
        private readonly PaletteGridState stateCommon = new PaletteGridState();
        private readonly PaletteGridState stateSelected = new PaletteGridState();

        public DataGridViewStyles GridStyles { get { return gridStyles; } }
        public PaletteGridState StateCommon { get { return stateCommon; } }
        public PaletteGridState StateSelected { get { return stateSelected; } }
        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonDataGridViewCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public KryptonDataGridViewCheckBoxColumn() { CellTemplate = new CheckBoxCell(); }

        /// <summary>Mono ticks a check-box cell only for a bool value; this cell shows a tick when its value equals TrueValue as text.</summary>
        class CheckBoxCell : DataGridViewCheckBoxCell
        {
            protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value,
                object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
            {
                bool own = value != null && !(value is bool) && !EditingCellValueChanged && (paintParts & DataGridViewPaintParts.ContentForeground) != 0;
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle,
                    own ? paintParts & ~DataGridViewPaintParts.ContentForeground : paintParts);
                if (!own) return;
                CheckBoxRenderer.DrawCheckBox(graphics, new Point(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2),
                    Ticked(value) ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
            }

            /// <summary>Mono toggles from a bool alone: a cell that holds TrueValue counts as ticked, so that a click unticks it.</summary>
            protected override void OnContentClick(DataGridViewCellEventArgs e)
            {
                if (!EditingCellValueChanged && !(Value is bool) && Ticked(Value)) { EditingCellFormattedValue = true; EditingCellValueChanged = true; }
                base.OnContentClick(e);
            }

            bool Ticked(object value) { return System.Convert.ToString(value) == System.Convert.ToString(TrueValue); }
        }
    }
}
