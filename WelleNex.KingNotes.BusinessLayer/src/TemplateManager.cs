/*
 * Gives callers template operations by forwarding each call to the ITemplateRepository passed to
 * the constructor and returning its result unchanged. The only conversion is the TemplateType
 * argument, cast to int before listing; DataController builds a new manager on each
 * SetTemplateRepository call.
 */
using WelleNex.DataAccessLayer;
using System;
using System.Collections.Generic;
using System.Data;

namespace WelleNex.KingNotes.BusinessLayer
{
    public class TemplateManager
    {
        ITemplateRepository TemplateRepository;

        public TemplateManager(ITemplateRepository _templateRepository)
        {
            TemplateRepository = _templateRepository; 
        }

        /// <summary>
        /// The cast passes the enum's position, e.g. TemplateType.Letter becomes 1 and TextBlock
        /// becomes 3.
        /// </summary>
        public List<Template> GetAllTemplates(TemplateType DocType, String SortField, String Filter)
        {
            return TemplateRepository.ListAll((int)DocType, SortField, Filter);
        }

        public DataTable GetTemplateList(TemplateType DocType, String SortField, String Filter)
        {
            return TemplateRepository.AllData((int)DocType, SortField, Filter);
        }

        public Template GetTemplateByID(string TemplateID)
        {
            return TemplateRepository.GetById(TemplateID);
        }

        public int UpdateTemplate(Template aTemplate)
        {
            return TemplateRepository.Update(aTemplate);
        }

        /// <summary>
        /// The statement text goes to the repository exactly as given; the overload below passes
        /// values for placeholders instead of building them into the text.
        /// </summary>
        public int ExecuteQueryDirect(String QueryString)
        {
            return TemplateRepository.ExecuteQuery(QueryString);
        }

        /// <summary>
        /// The ? placeholders of the statement take the values in order.
        /// </summary>
        public int ExecuteQueryDirect(String QueryString, params object[] Values)
        {
            return TemplateRepository.ExecuteQuery(QueryString, Values);
        }

        public int DeleteTemplate(string TemplateID)
        {
            return TemplateRepository.Remove(TemplateID);
        }

        public int SaveAndGetLastTemplateID(Template aTemplate)
        {
            return TemplateRepository.SaveAndGetLastID(aTemplate);
        }

        /// <summary>
        /// QueryType is passed through untouched; what it means is decided by the repository.
        /// </summary>
        public object GetSingleData(String QueryString, int QueryType)
        {
            return TemplateRepository.GetSingleResult(QueryString, QueryType);
        }
    }
}
