/*
 * Declares document storage: lookup by ID, sorted and filtered lists or tables, saving that
 * returns the new ID, updates by object or raw statement, removal by ID, and setting a client ID.
 */
using WelleNex.DataAccessLayer;
using System;
using System.Collections.Generic;
using System.Data;

namespace WelleNex.KingNotes.BusinessLayer
{
    public interface IDocumentRepository
    {
        Document GetById(string id);
        List<Document> ListAll(String SortField, String Filter);
        DataTable AllData(String SortField, String Filter);
        int SaveAndGetLastID(Document aDocument);
        int Update(Document aDocument);
        void Update(string QueryString);
        int Remove(string id);
        void SetClient(int clientID);
    }
}
