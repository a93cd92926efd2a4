/*
 * Holds the state of one document: its ID, content, type, text format state and host control.
 * DocumentController writes the ID, type, control and content here and reads the content and
 * TextState back. The properties store and return values with no checks.
 */
using System.Windows.Forms;

namespace WelleNex.KingNotes.PresentationLayer
{
    public class DocumentManager
    {
        private int _documentID;
        private string _documentContent;
        private DocumentType _docType;
        private TextFormatState _textState;
        private Control _mainControl;

        public int DocumentID
        {
            get { return _documentID; }
            set {_documentID = value; }
        }

        public string DocumentContent
        {
            get { return _documentContent; }
            set {_documentContent = value; }
        }

        public DocumentType DocType
        {
            get {return _docType;}
            set {_docType = value;}
        }

        public TextFormatState TextState
        {
            get { return _textState; }
            set { _textState = value; }
        }

        public Control MainControl
        {
            get { return _mainControl; }
            set { _mainControl = value; }
        }
    }
}
