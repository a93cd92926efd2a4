// Stand-in for the TX Text Control enumerations the editor uses.
using System;

namespace TXTextControl
{
    /// <summary>
    /// This enumeration holds only five formats, while the library's StreamType names more, such as
    /// WordprocessingML and its internal format.
    /// </summary>
    public enum StreamType { RichTextFormat, MSWord, PlainText, HTMLFormat, AdobePDF }

    public enum StringStreamType { RichTextFormat, PlainText }

    public enum ViewMode { PageView }

    /// <summary>0 is the editable default; both named modes make the control read-only.</summary>
    public enum EditMode { ReadOnly = 1, ReadAndSelect = 2 }

    public enum BorderStyle { FixedSingle }

    public enum BackgroundStyle { Frame }

    public enum RulerBarAlignment { Top, Left }

    [Flags]
    public enum HeaderFooterType { Header = 1, FirstPageHeader = 2, Footer = 4, FirstPageFooter = 8 }

    [Flags]
    public enum HeaderFooterActivationStyle { ShowOnMouseDoubleClick = 1, ColorBackground = 2 }

    public enum FontUnderlineStyle { None, Single }

    public enum ListType { None, Bulleted, Numbered }

    public enum NumberFormat { ArabicNumbers }

    public enum HorizontalAlignment { Left, Center, Right }

    public enum TableAddPosition { Before, After }

    [Flags]
    public enum TextFrameInsertionMode { DisplaceText = 1, MoveWithText = 2 }

    public enum ImageSaveMode { SaveAsData, SaveAsFileReference }
}
