// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit): the nested style objects (StateCommon, StateNormal, ...) the designers set.
using System.Drawing;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>Text look (ShortText, LongText). KryptonLabel applies Font and Color1; elsewhere kept only.</summary>
    public class PaletteText
    {
        public Font Font { get; set; }
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public PaletteRelativeAlign TextH { get; set; }
    }

    /// <summary>Content look: a font and the short and long text.</summary>
    public class PaletteContent
    {
        private readonly PaletteText shortText = new PaletteText();
        private readonly PaletteText longText = new PaletteText();

        public Font Font { get; set; }
        public PaletteText ShortText { get { return shortText; } }
        public PaletteText LongText { get { return longText; } }
    }

    /// <summary>Background look. KryptonPanel draws Image by ImageStyle; the colours are kept only.</summary>
    public class PaletteBack
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public PaletteColorStyle ColorStyle { get; set; }
        public Image Image { get; set; }
        public PaletteImageStyle ImageStyle { get; set; }
    }

    public class PaletteBorder
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public PaletteDrawBorders DrawBorders { get; set; }
        public int Rounding { get; set; }
        public int Width { get; set; }
    }

    /// <summary>Back, border and content of one element.</summary>
    public class PaletteTriple
    {
        private readonly PaletteBack back = new PaletteBack();
        private readonly PaletteBorder border = new PaletteBorder();
        private readonly PaletteContent content = new PaletteContent();

        public PaletteBack Back { get { return back; } }
        public PaletteBorder Border { get { return border; } }
        public PaletteContent Content { get { return content; } }
    }

    /// <summary>State of a KryptonHeaderGroup: its own triple plus the primary header's.</summary>
    public class PaletteHeaderGroupState : PaletteTriple
    {
        private readonly PaletteTriple headerPrimary = new PaletteTriple();
        public PaletteTriple HeaderPrimary { get { return headerPrimary; } }
    }

    /// <summary>State of a KryptonForm: the caption header.</summary>
    public class PaletteFormState
    {
        private readonly PaletteTriple header = new PaletteTriple();
        public PaletteTriple Header { get { return header; } }
    }

    /// <summary>State of a KryptonDataGridView (and of a palette's grid style).</summary>
    public class PaletteGridState
    {
        private readonly PaletteBack background = new PaletteBack();
        private readonly PaletteTriple dataCell = new PaletteTriple();
        private readonly PaletteTriple headerColumn = new PaletteTriple();

        public PaletteBackStyle BackStyle { get; set; }
        public PaletteBack Background { get { return background; } }
        public PaletteTriple DataCell { get { return dataCell; } }
        public PaletteTriple HeaderColumn { get { return headerColumn; } }
    }

    /// <summary>KryptonDataGridView.GridStyles.</summary>
    public class DataGridViewStyles
    {
        public DataGridViewStyle Style { get; set; }
        public PaletteBackStyle StyleBackground { get; set; }
        public GridStyle StyleColumn { get; set; }
        public GridStyle StyleDataCells { get; set; }
        public GridStyle StyleRow { get; set; }
    }
}
