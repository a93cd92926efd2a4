/*
 * Declares template storage filtered by document type, passed as an int, together with a sort
 * field and a text filter; saving returns the new ID, and raw statements run with or without
 * parameter values.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace WelleNex.KingNotes.BusinessLayer
{
    public interface ITemplateRepository
    {
        Template GetById(string id);
        List<Template> ListAll(int DocType, String SortField, String Filter);
        DataTable AllData(int DocType, String SortField, String Filter);
        int SaveAndGetLastID(Template aTemplate);
        int Update(Template aTemplate);
        int ExecuteQuery(string QueryString);
        int ExecuteQuery(string QueryString, params object[] Values);
        int Remove(string id);
        object GetSingleResult(string QueryString, int QueryType);
    }
}
