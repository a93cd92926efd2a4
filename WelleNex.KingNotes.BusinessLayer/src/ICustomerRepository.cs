/*
 * Declares customer access: one customer by ID, a sorted and filtered table, and a raw query
 * returning a DataTable.
 */
using System;
using System.Data;

namespace WelleNex.KingNotes.BusinessLayer
{
    public interface ICustomerRepository
    {
        Customer GetById(string id);
        DataTable AllData(String SortField, String Filter);
        DataTable ExecuteQuery(string SQLQuery);
    }
}
