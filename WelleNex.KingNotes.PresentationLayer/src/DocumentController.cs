/*
 * Wraps one DocumentWriter, chosen and initialised in the constructor, and pushes each property
 * assignment into that writer's shared DocumentManager. Some steps then call UseDocManager with a
 * numeric action code: 1 after setting MainControl, 2 after setting DocID, and 4 before reading
 * DocContent. Every accessor except the DocWriter property goes through _docWriter.DocManager, so
 * the constructor must have created a writer first.
 */
using System.Windows.Forms; 
using WelleNex.KingNotes.PresentationLayer; 

namespace WelleNex.KingNotes.PresentationLayer
{
    public class DocumentController
    {
        private DocumentWriter _docWriter;
        private Control _mainControl;
        private DocumentType _docType;
        private int _docID;
        private string _docContent;

        public DocumentWriter DocWriter
        {
            get { return _docWriter; }
            set { _docWriter = value; }
        }

        public Control MainControl
        {
            get { return _mainControl;}
            set 
            {
                _mainControl=value;
                // The manager gets the new control before UseDocManager(1) runs, so the writer
                // acts on the control just assigned.
                _docWriter.DocManager.MainControl = _mainControl;
                _docWriter.UseDocManager(1);
            }
        }

        public DocumentType DocType
        { 
            set
            {
                _docType = value;
                _docWriter.DocManager.DocType=_docType;
            }
        }

        public TextFormatState TextState
        {
            get { return _docWriter.DocManager.TextState; }
        }

        public int DocID
        {
            set
            {
                _docID = value;
                // The ID is stored in the manager before UseDocManager(2), so the writer sees the
                // new ID when that action runs.
                _docWriter.DocManager.DocumentID = _docID;
                _docWriter.UseDocManager(2);
            }
        }

        public string DocContent
        {
            get
            {
                // UseDocManager(4) runs before the read, so the content returned is whatever the
                // writer leaves in the manager, not the _docContent last set here.
                _docWriter.UseDocManager(4);
                return _docWriter.DocManager.DocumentContent;      
            }

            set
            {
                _docContent = value;
                _docWriter.DocManager.DocumentContent =_docContent;
            }
        }

        public DocumentController()
        {
            // Only "Tx" builds a writer, and InitDocManager is called straight after construction,
            // before any property can reach DocManager.
            string ControlToImplement = ChooseControlToImplement();
            if(ControlToImplement == "Tx")
            {
                _docWriter = new PresentationLayer.DocWriterTx();
                _docWriter.InitDocManager();
            }

            if(ControlToImplement == "XXX")
            {
            }
        }

        private string ChooseControlToImplement()
        {
            return "Tx";
        }
    }
}
