/*
 * Holds a snapshot of text formatting flags, paragraph alignment, list style, selection, font and
 * page-number state. Each value is a plain field behind a get/set property with no checks. Because
 * it is a struct, assigning or passing it copies every field, so changing a copy leaves the source
 * unchanged.
 */
namespace WelleNex.KingNotes.PresentationLayer
{
    public struct TextFormatState
    {
        private bool _Bold;
        public bool Bold
        {
            get { return _Bold; }
            set { _Bold = value; }
        }
        private bool _Italic;
        public bool Italic
        {
            get { return _Italic; }
            set { _Italic = value; }
        }
        private bool _Underline;
        public bool Underline
        {
            get { return _Underline; }
            set { _Underline = value; }
        }
        private bool _Strikeout;
        public bool Strikeout
        {
            get { return _Strikeout; }
            set { _Strikeout = value; }
        }
        /// <summary>
        /// Left, Center and Right are independent flags; nothing here keeps them exclusive, so any
        /// combination can be stored, including none or all three.
        /// </summary>
        private bool _Left;
        public bool Left
        {
            get { return _Left; }
            set { _Left = value; }
        }
        private bool _Center;
        public bool Center
        {
            get { return _Center; }
            set { _Center = value; }
        }
        private bool _Right;
        public bool Right
        {
            get { return _Right; }
            set { _Right = value; }
        }
        private bool _Numbering;
        public bool Numbering
        {
            get { return _Numbering; }
            set { _Numbering = value; }
        }
        private bool _Bullets;
        public bool Bullets
        {
            get { return _Bullets; }
            set { _Bullets = value; }
        }
        private bool _SelectAll;
        public bool SelectAll
        {
            get { return _SelectAll; }
            set { _SelectAll = value; }
        }
        private string _FontName;
        public string FontName
        {
            get { return _FontName; }
            set { _FontName = value; }
        }
        /// <summary>
        /// The font size is kept as a string exactly as given, with no parsing or range check.
        /// </summary>
        private string _FontSize;
        public string FontSize
        {
            get { return _FontSize; }
            set { _FontSize = value; }
        }
        private bool _PageNumActive;
        public bool PageNumActive
        {
            get { return _PageNumActive; }
            set { _PageNumActive = value; }
        }
        /// <summary>
        /// Sets every flag to false and stores the font name and size unchanged, even if they are
        /// null. The value default(TextFormatState) bypasses this constructor and leaves FontName
        /// and FontSize null.
        /// </summary>
        public TextFormatState(string fontName, string fontSize)
        {
            this._Bold = false;
            this._Italic = false;
            this._Underline = false;
            this._Strikeout = false;
            this._Left = false;
            this._Center = false;
            this._Right = false;
            this._Numbering = false;
            this._Bullets = false;
            this._SelectAll = false;            
            this._FontName = fontName;
            this._FontSize = fontSize;
            this._PageNumActive = false;
        }
    }
}
