using System;
using System.Data;

namespace WelleNex.KingNotes.BusinessLayer
{
    /// <summary>
    /// Thin pass-through to the letter repository. ClientID limits the letters to one client;
    /// 0 (no clients set up) means all letters.
    /// </summary>
    public class DocumentManager
    {
        IDocumentRepository DocumentRepository;

        public DocumentManager(IDocumentRepository _documentRepository)
        {
            DocumentRepository = _documentRepository;
        }

        public int ClientID
        {
            set { DocumentRepository.SetClient(value); }
        }

        public DataTable GetDocumentList(String SortField)
        {
            return GetDocumentList(SortField, "");
        }

        public DataTable GetDocumentList(String SortField, String Filter)
        {
            return DocumentRepository.AllData(SortField, Filter);
        }

        public Document GetDocumentByID(string DocumentID)
        {
            return DocumentRepository.GetById(DocumentID);
        }

        public int UpdateDocument(Document aDocument)
        {
            return DocumentRepository.Update(aDocument);
        }

        public void UpdateDocumentDirect(String QueryString)
        {
            DocumentRepository.Update(QueryString);
        }

        public int DeleteDocument(string DocumentID)
        {
            return DocumentRepository.Remove(DocumentID);
        }

        /// <summary>
        /// Returns the new ID, or 0 when no record was created.
        /// </summary>
        public int SaveAndGetLastDocumentID(Document aDocument)
        {
            return DocumentRepository.SaveAndGetLastID(aDocument);
        }
    }
}
