// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit): KryptonManager and KryptonPalette keep the values set on them; nothing is drawn from them.
using System.ComponentModel;
using System.Drawing;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>Holds the global palette and palette mode that frmPalette sets.</summary>
    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        /// <summary>
        /// The palette is only stored here; in Krypton, a palette set as the manager's
        /// GlobalPalette, with GlobalPaletteMode set to Custom, restyles every Krypton control that
        /// uses the global palette.
        /// </summary>
        public KryptonPalette GlobalPalette { get; set; }
        public PaletteModeManager GlobalPaletteMode { get; set; }
    }

    /// <summary>A palette: every value set on it is kept in these nested objects.</summary>
    public class KryptonPalette : Component
    {
        private readonly PaletteCommon common = new PaletteCommon();
        private readonly PaletteDragDrop dragDrop = new PaletteDragDrop();
        private readonly PaletteGridStyles gridStyles = new PaletteGridStyles();
        private readonly PaletteRibbon ribbon = new PaletteRibbon();

        public KryptonPalette(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public PaletteCommon Common { get { return common; } }
        public PaletteDragDrop DragDrop { get { return dragDrop; } }
        public PaletteGridStyles GridStyles { get { return gridStyles; } }
        public PaletteRibbon Ribbon { get { return ribbon; } }
    }

    public class PaletteCommon
    {
        private readonly PaletteTriple stateCommon = new PaletteTriple();
        public PaletteTriple StateCommon { get { return stateCommon; } }
    }

    public class PaletteDragDrop
    {
        public Color DropDockActive { get; set; }
        public Color DropDockBack { get; set; }
        public Color DropDockBorder { get; set; }
        public Color DropDockInactive { get; set; }
        public Color SolidBack { get; set; }
        public Color SolidBorder { get; set; }
    }

    public class PaletteGridStyle
    {
        private readonly PaletteGridState stateCommon = new PaletteGridState();
        public PaletteGridState StateCommon { get { return stateCommon; } }
    }

    public class PaletteGridStyles
    {
        private readonly PaletteGridStyle gridCommon = new PaletteGridStyle();
        private readonly PaletteGridStyle gridCustom1 = new PaletteGridStyle();
        private readonly PaletteGridStyle gridList = new PaletteGridStyle();
        private readonly PaletteGridStyle gridSheet = new PaletteGridStyle();

        public PaletteGridStyle GridCommon { get { return gridCommon; } }
        public PaletteGridStyle GridCustom1 { get { return gridCustom1; } }
        public PaletteGridStyle GridList { get { return gridList; } }
        public PaletteGridStyle GridSheet { get { return gridSheet; } }
    }

    /// <summary>Colours of one ribbon element or of one of its states.</summary>
    public class PaletteRibbonColors
    {
        public Color BackColor1 { get; set; }
        public Color BackColor2 { get; set; }
        public Color BackColor3 { get; set; }
        public Color BackColor4 { get; set; }
        public Color BackColor5 { get; set; }
        public Color TextColor { get; set; }
    }

    /// <summary>One ribbon element: its own colours and those of each state.</summary>
    public class PaletteRibbonElement : PaletteRibbonColors
    {
        private readonly PaletteRibbonColors[] states = new PaletteRibbonColors[14];

        private PaletteRibbonColors State(int i)
        {
            if (states[i] == null)
                states[i] = new PaletteRibbonColors();
            return states[i];
        }

        public PaletteRibbonColors StateCommon { get { return State(0); } }
        public PaletteRibbonColors StateNormal { get { return State(1); } }
        public PaletteRibbonColors StatePressed { get { return State(2); } }
        public PaletteRibbonColors StateTracking { get { return State(3); } }
        public PaletteRibbonColors StateCheckedNormal { get { return State(4); } }
        public PaletteRibbonColors StateCheckedTracking { get { return State(5); } }
        public PaletteRibbonColors StateContextNormal { get { return State(6); } }
        public PaletteRibbonColors StateContextTracking { get { return State(7); } }
        public PaletteRibbonColors StateContextCheckedNormal { get { return State(8); } }
        public PaletteRibbonColors StateContextCheckedTracking { get { return State(9); } }
        public PaletteRibbonColors StateDisabled { get { return State(10); } }
        public PaletteRibbonColors StateActive { get { return State(11); } }
        public PaletteRibbonColors StateInactive { get { return State(12); } }
        public PaletteRibbonColors OverrideFocus { get { return State(13); } }
    }

    public class PaletteRibbonGeneral
    {
        public Color DisabledDark { get; set; }
        public Color DisabledLight { get; set; }
        public Color GroupDialogDark { get; set; }
        public Color GroupDialogLight { get; set; }
        public Color GroupSeparatorDark { get; set; }
        public Color GroupSeparatorLight { get; set; }
        public Color MinimizeBarDarkColor { get; set; }
        public Color MinimizeBarLightColor { get; set; }
        public Color QATButtonDarkColor { get; set; }
        public Color QATButtonLightColor { get; set; }
        public Color TabSeparatorColor { get; set; }
        public Color TabSeparatorContextColor { get; set; }
    }

    /// <summary>The palette's ribbon colours.</summary>
    public class PaletteRibbon
    {
        private readonly PaletteRibbonGeneral ribbonGeneral = new PaletteRibbonGeneral();
        private readonly PaletteRibbonElement[] elements = new PaletteRibbonElement[24];

        private PaletteRibbonElement Element(int i)
        {
            if (elements[i] == null)
                elements[i] = new PaletteRibbonElement();
            return elements[i];
        }

        public PaletteRibbonGeneral RibbonGeneral { get { return ribbonGeneral; } }
        public PaletteRibbonElement RibbonAppButton { get { return Element(0); } }
        public PaletteRibbonElement RibbonAppMenuDocs { get { return Element(1); } }
        public PaletteRibbonElement RibbonAppMenuDocsEntry { get { return Element(2); } }
        public PaletteRibbonElement RibbonAppMenuDocsTitle { get { return Element(3); } }
        public PaletteRibbonElement RibbonAppMenuInner { get { return Element(4); } }
        public PaletteRibbonElement RibbonAppMenuOuter { get { return Element(5); } }
        public PaletteRibbonElement RibbonGalleryBack { get { return Element(6); } }
        public PaletteRibbonElement RibbonGalleryBorder { get { return Element(7); } }
        public PaletteRibbonElement RibbonGroupArea { get { return Element(8); } }
        public PaletteRibbonElement RibbonGroupButtonText { get { return Element(9); } }
        public PaletteRibbonElement RibbonGroupCheckBoxText { get { return Element(10); } }
        public PaletteRibbonElement RibbonGroupCollapsedBack { get { return Element(11); } }
        public PaletteRibbonElement RibbonGroupCollapsedBorder { get { return Element(12); } }
        public PaletteRibbonElement RibbonGroupCollapsedFrameBack { get { return Element(13); } }
        public PaletteRibbonElement RibbonGroupCollapsedFrameBorder { get { return Element(14); } }
        public PaletteRibbonElement RibbonGroupCollapsedText { get { return Element(15); } }
        public PaletteRibbonElement RibbonGroupLabelText { get { return Element(16); } }
        public PaletteRibbonElement RibbonGroupNormalBorder { get { return Element(17); } }
        public PaletteRibbonElement RibbonGroupNormalTitle { get { return Element(18); } }
        public PaletteRibbonElement RibbonGroupRadioButtonText { get { return Element(19); } }
        public PaletteRibbonElement RibbonQATFullbar { get { return Element(20); } }
        public PaletteRibbonElement RibbonQATMinibar { get { return Element(21); } }
        public PaletteRibbonElement RibbonQATOverflow { get { return Element(22); } }
        public PaletteRibbonElement RibbonTab { get { return Element(23); } }
    }
}
