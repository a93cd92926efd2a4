// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit): the style enums the designers set; the values are accepted and ignored.
using System;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteMode { Global, Standard, ProfessionalSystem }

    public enum PaletteModeManager { Standard, SparkleBlue, Custom }

    public enum PaletteBackStyle { PanelStandalone, PanelAlternate, FormClient, GridSheet, GridDataCellList, GridBackgroundCustom1 }

    public enum PaletteBorderStyle { FormClient }

    public enum PaletteColorStyle { Solid, Linear, SolidHorizontalCenter, SolidVertical, Bread, Rounded, Rounding2, Rounding4, Rounding5 }

    [Flags]
    public enum PaletteDrawBorders { Top = 1, Bottom = 2, Left = 4, Right = 8, All = Top | Bottom | Left | Right }

    /// <summary>Placement of a panel's background image (see KryptonPanel).</summary>
    public enum PaletteImageStyle { CenterMiddle, CenterRight, Stretch, Tile }

    public enum PaletteRelativeAlign { Far }

    public enum ButtonStyle { Standalone, ButtonForm, Insert, ListItem }

    public enum LabelStyle { NormalControl, BoldControl, BoldPanel, ToolTip }

    public enum InputControlStyle { Standalone }

    public enum GridStyle { Sheet }

    public enum DataGridViewStyle { Mixed, Sheet }

    public enum HeaderStyle { Secondary }

    public enum VisualOrientation { Left, Right }
}
