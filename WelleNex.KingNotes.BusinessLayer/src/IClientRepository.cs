/*
 * Declares client data access: lookup by ID, a sorted table of all clients, add, update and
 * remove, raw queries with an int or single-object result, and writing a list of ClientDoc
 * entries.
 */
using WelleNex.DataAccessLayer;
using System;
using System.Collections.Generic;
using System.Data;

namespace WelleNex.KingNotes.BusinessLayer
{
    public interface IClientRepository
    {
        Client GetById(string id); 
        DataTable AllData(String SortField); 
        int Add(Client aClient); 
        int Update(Client aClient); 
        int ExecuteQuery(string QueryString); 
        int Remove(string id);
        int WriteLookTable(List<ClientDoc> clientDocList); 
        object GetSingleResult(string QueryString, int QueryType);
    }
}
