/*
 * Declares signature storage: lookup by ID, sorted lists or tables, saving that returns the new
 * ID, update and removal, and raw queries with an int or single-value result.
 */
using WelleNex.DataAccessLayer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;

namespace WelleNex.KingNotes.BusinessLayer
{
    public interface ISignatureRepository
    {        
        Signature GetById(string id);
        List<Signature> ListAll(String SortField);
        DataTable AllData(String SortField);
        int SaveAndGetLastID(Signature aSignature);
        int Update(Signature aSignature);
        int ExecuteQuery(string QueryString);
        int Remove(string id);
        object GetSingleResult(string QueryString, int QueryType);
    }
}
