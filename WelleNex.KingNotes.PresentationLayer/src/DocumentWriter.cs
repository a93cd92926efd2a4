/*
 * Defines the abstract contract for an editing backend that DocumentController drives. Each
 * backend owns a DocumentManager, which it creates in InitDocManager, and exchanges state with the
 * controller through it. The remaining members cover formatting, editing, inserting, page view,
 * file, print and dialog commands, and a TxtSelect event, each left to the subclass.
 */
using System.Drawing; 
using System.Drawing.Printing;

namespace WelleNex.KingNotes.PresentationLayer
{
    public abstract class DocumentWriter
    {
        /// <summary>
        /// The field is protected so a subclass can assign it directly, for example inside
        /// InitDocManager. The controller reads it only through DocManager.
        /// </summary>
        protected DocumentManager _DocManager;

        public DocumentManager DocManager
        {
            get { return _DocManager; }
            set { _DocManager = value; }
        }

        /// <summary>
        /// DocumentController calls this immediately after constructing a writer and before any of
        /// its properties touch DocManager.
        /// </summary>
        public abstract void InitDocManager();

        /// <summary>
        /// The controller passes 1 after setting MainControl, 2 after setting DocumentID and 4
        /// before reading DocumentContent. Each subclass defines what those codes do.
        /// </summary>
        public abstract void UseDocManager(int ActionType);

        /// <summary>
        /// The event is abstract, so each backend declares and raises it itself.
        /// </summary>
        public abstract event TxtSelEventHandler TxtSelect;

        public abstract void TextFormatFontName(string FontName);

        public abstract void TextFormatFontSize(int FontSize);

        public abstract void TextFormatBold(bool State);

        public abstract void TextFormatItalic(bool State);

        public abstract void TextFormatUnderline(bool State);

        public abstract void TextFormatStrikeout(bool State);

        public abstract void TextFormatForeColor(Color ForeColor);

        public abstract void TextFormatBackColor(Color BackColor);

        public abstract void SpellCheck();

        public abstract void SpellAsYouType(bool IsChecked);

        public abstract void TextPaste();

        public abstract void TextCut();

        public abstract void TextCopy();

        public abstract void TextSelectAll();

        public abstract void TextFind();

        public abstract void TextReplace();

        public abstract void TextClear();

        public abstract void InsertPicture();

        /// <summary>
        /// This overload takes a file name, while the parameterless overload leaves the source of
        /// the picture to the implementation.
        /// </summary>
        public abstract void InsertPicture(string FileName);

        public abstract void InsertPageBreak();

        public abstract void InsertBullets(bool insert);

        public abstract void InsertNumbering(bool insert);

        public abstract void InsertText(string Text, TextType TypeOfText);

        public abstract void InsertTable(int Rows, int Cols, string Property);

        public abstract void ManageTable(string ActionType);

        public abstract void InsertObject(string ObjectType,string Property);

        public abstract void DeleteObject(string ObjectType);

        public abstract void InsertPageNum();

        public abstract void InsertHyperlink(string LinkedText, string LinkTo, bool Highlight);

        public abstract void TextAlignLeft();

        public abstract void TextAlignCenter();

        public abstract void TextAlignRight();

        public abstract void TextIncreaseIndent();

        public abstract void TextDecreaseIndent();

        public abstract void ActionUndo();

        public abstract void ActionRedo();

        public abstract void PageZoom(int ZoomPercent);

        public abstract void PageParagraphSymbol(bool Show);

        public abstract void PageBackColor(Color BackColor);

        public abstract void PageSetup();

        /// <summary>
        /// Load takes only a file name, while Save, Print, PrintPreview and Export also receive the
        /// content as a string.
        /// </summary>
        public abstract void Load(string FileName, ExportType FormatType);

        public abstract void Save(string FileName, string Content, ExportType FormatType);

        public abstract void Print(string FileName, string Content);

        /// <summary>
        /// This overload lets the caller pass in a PrintDocument it has already configured, instead
        /// of only a file name and content.
        /// </summary>
        public abstract void Print(string FileName, string Content, PrintDocument PrintDoc);

        public abstract void PrintPreview(string FileName, string Content);

        public abstract void Export(string FileName, string Content, ExportType FormatType);

        public abstract void Send();

        public abstract void ShowDialog(DialogType TypeOfDialog);
      
    }
}
