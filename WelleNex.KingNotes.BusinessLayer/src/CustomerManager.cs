/*
 * Forwards customer lookups, filtered listings and raw SQL to the ICustomerRepository given to the
 * constructor, and builds one printable address block from a single customer record.
 */
namespace WelleNex.KingNotes.BusinessLayer
{
    using System.Data;

    public class CustomerManager
    {
        private ICustomerRepository CustomerRepository;

        public CustomerManager(ICustomerRepository _customerRepository)
        {
            this.CustomerRepository = _customerRepository;
        }

        public DataTable GetAllCustomers(string SortField, string Filter)
        {
            return this.CustomerRepository.AllData(SortField, Filter);
        }

        public DataTable ExecuteQuery(string SQLQuery)
        {
            return this.CustomerRepository.ExecuteQuery(SQLQuery);
        }

        public Customer GetCustomerByID(string CustomerID)
        {
            return this.CustomerRepository.GetById(CustomerID);
        }

        public string GetCustomerDataBlock(string CustomerID)
        {
            Customer currentCust = this.CustomerRepository.GetById(CustomerID);
            // Four lines joined by \n: Firma, then Straße, then PLZ and Ort separated by one
            // space, then Land; the customer from GetById is used without a null check.
            return currentCust.Firma + "\n" +
                            currentCust.Straße + "\n" +
                            currentCust.PLZ + " " + currentCust.Ort + "\n" +
                            currentCust.Land;
        }
    }

}
