/*
 * Reads customer records from an OLE DB database through one shared OleDbDataAccess object,
 * returning a DataTable for lists and raw queries or a Customer for a single ID. Each query method
 * copies the stored connection string into that object, opens the connection, runs its SQL and
 * closes the connection in a finally block, so every call on one instance reuses and overwrites
 * the same connection state. Failures are written to the error log and then swallowed, leaving an
 * empty DataTable or an empty Customer as the result; only a null or empty ID in the single-record
 * lookup throws to the caller.
 */
using WelleNex.DataAccessLayer;
using System;
using System.Data;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace WelleNex.KingNotes.BusinessLayer
{
    public class CustomerRepositoryGenericImpl : ICustomerRepository
    {
        private string _ConnectionString;
        /// <summary>
        /// Write-only; a new value takes effect at the next query, because every method copies
        /// _ConnectionString into LowDA before opening.
        /// </summary>
        public string ConnectionString
        {
            set
            {
                _ConnectionString = value;
            }
        }
        private string ModulName = "WelleNex.KingNotes.BusinessLayer.CustomerRepositoryGenericImpl";
        /// <summary>
        /// One instance serves all methods; ConnString and TableName are reset at the start of each
        /// query, so interleaved calls on the same repository would share it.
        /// </summary>
        OleDbDataAccess LowDA = new OleDbDataAccess();
        public CustomerRepositoryGenericImpl(string connectionString)
        {
            _ConnectionString = connectionString;
        }

        /// <summary>
        /// GetById, AllData and ExecuteQuery are the ICustomerRepository members; each forwards its
        /// arguments unchanged to the matching worker method below.
        /// </summary>
        public Customer GetById(string id)
        {
            return GetCustomerByID(id);
        }

        public DataTable AllData(string SortField, string Filter)
        {
            return GetCustomerList(SortField, Filter);
        }

        public DataTable ExecuteQuery(string SQLQuery)
        {
            return ExecuteDirectQuery(SQLQuery);
        }

        /// <summary>
        /// Returns every customer, or only those where any of ten text columns contains Filter as a
        /// substring, ordered by SortField when it is not empty; SortField is appended to the SQL
        /// unchanged. Any failure, including a null Filter reaching Replace, is logged and an empty
        /// DataTable is returned.
        /// </summary>
        public DataTable GetCustomerList(string SortField, string Filter)
        {
            DataTable Result = new DataTable();
            try
            {
                LowDA.ConnString = _ConnectionString;
                string Error = LowDA.OpenConnection();
                // A non-empty string from OpenConnection means the open failed; it is logged here
                // and again by the catch below, and the method then returns the empty table.
                if (Error.Length > 0)
                {
                    PublicCode.WriteErrorLog(Error, ModulName, "GetCustomerList");
                    throw new Exception(Error);
                }
                // IIF shows the company name when Firma is not empty, otherwise last and first
                // name joined by a space, e.g. Nachname "Muster" and Vorname "Max" give Client
                // "Muster Max".
                string SQLQuery = @"SELECT ID, Nummer, IIF (Firma <> '',Firma,Nachname + ' '+ Vorname) AS Client, Kontaktperson, Straße, PLZ, Ort, Telefon, Email, Anrede, Land ";
                if (Filter != String.Empty)
                {
                    // Doubling single quotes keeps the value inside the LIKE string literals, e.g.
                    // a filter of d'Or becomes d''Or and is matched as %d''Or%.
                    Filter = Filter.Replace("'", "''");
                    SQLQuery += "FROM Customers ";
                    string WhereClause = string.Format("WHERE Firma LIKE '%{0}%' OR Nummer LIKE '%{0}%' OR Vorname LIKE '%{0}%' OR Nachname LIKE '%{0}%' " +
                                                "OR Telefon LIKE '%{0}%' OR Email LIKE '%{0}%' OR Kontaktperson LIKE '%{0}%' OR Straße LIKE '%{0}%' " +
                                                "OR PLZ LIKE '%{0}%' OR Ort LIKE '%{0}%' ", Filter);
                    SQLQuery += WhereClause;
                }
                else
                    SQLQuery += "FROM Customers";

                if (SortField != "")
                    SQLQuery += " ORDER BY " + SortField;

                LowDA.TableName = "Customers";
                Result = LowDA.GetDataTable(SQLQuery);
            }
            catch (Exception e)
            {
                PublicCode.WriteErrorLog(e.Message, ModulName, "GetCustomerList");
            }
            finally
            {
                // Runs on success and failure alike, including when OpenConnection itself reported
                // an error.
                LowDA.CloseConnection();
            }
            return Result;
        }
        /// <summary>
        /// Runs the given SQL unchanged on the customer connection and returns its rows; unlike
        /// GetCustomerList, an open failure is logged only once, by the catch, under the name
        /// ExecuteQuery.
        /// </summary>
        public DataTable ExecuteDirectQuery(String SQLQuery)
        {
            DataTable Result = new DataTable();
            try
            {
                LowDA.ConnString = _ConnectionString;
                string Error = LowDA.OpenConnection();
                if (Error.Length > 0)
                {
                    throw new Exception(Error);
                }
                LowDA.TableName = "Customers";
                Result = LowDA.GetDataTable(SQLQuery);
            }
            catch (Exception e)
            {
                PublicCode.WriteErrorLog(e.Message, ModulName, "ExecuteQuery");
            }
            finally
            {
                LowDA.CloseConnection();
            }
            return Result;
        }

        /// <summary>
        /// Loads one customer by numeric ID. A null or empty ID throws ArgumentException before the
        /// try block, so it reaches the caller; a non-numeric ID, an open failure or a data-access
        /// error is logged and yields an empty Customer, as does an ID with no matching row.
        /// </summary>
        private Customer GetCustomerByID(string CustomerID)
        {
            if (String.IsNullOrEmpty(CustomerID))
                throw new ArgumentException();

            Customer aCustomer = new Customer();
            try
            {
                this.LowDA.ConnString = _ConnectionString;
                string Error = this.LowDA.OpenConnection();
                if (Error.Length > 0)
                {
                    PublicCode.WriteErrorLog(Error, ModulName, "GetCustomerByID");
                    throw new Exception(Error);
                }
                string sql = "SELECT Nummer, Firma, Titel, Kontaktperson, Straße, PLZ, Ort, Land, Telefon, Telefax, Telefon1, Telefon2, Email, Homepage, Kommentar, Anrede, UID, Gruppe, SteuerNr, LieferAdresse, Nachname, Vorname, PayConditions FROM Customers WHERE ID = {0}";
                int CustomerKey;
                // TryParse accepts only a whole number, e.g. "42" gives key 42, while "4a" or " "
                // fails and throws into the catch below.
                if (!int.TryParse(CustomerID, out CustomerKey))
                    throw new Exception("Ungültige Kunden-ID");
                // The parsed int, not the raw ID text, is formatted in, so "0042" yields WHERE ID
                // = 42.
                string SelectQuery = String.Format(sql, CustomerKey);
                this.LowDA.TableName = "Customers";
                DataTable Result;
                // main.accdb (invoicing 2014 to 2016) names the table Customer and the phone columns
                // TelefonFirma, TelefonPrivat and TelefonMobil, and has no PayConditions.
                if (_ConnectionString.Contains(PublicConst.WELLENEX_DATABASE_new))
                    Result = ParameterQuery.GetDataTable(_ConnectionString, "Customers", "SELECT Nummer, Firma, Titel, Kontaktperson, Straße, PLZ, Ort, Land, TelefonFirma, Telefax, TelefonPrivat, TelefonMobil, Email, Homepage, Kommentar, Anrede, UID, Gruppe, SteuerNr, LieferAdresse, Nachname, Vorname, '' AS PayConditions FROM Customer WHERE ID = ?", CustomerKey);
                else
                    Result = this.LowDA.GetDataTable(SelectQuery);
                if (Result.Rows.Count != 0)
                {
                    // LowDA.ErrorString is consulted on both branches above, including when the
                    // row came from ParameterQuery.
                    string InternErr = LowDA.ErrorString;
                    if (InternErr.Length == 0)
                    {
                        // Item indexes follow the column order of the SELECT, so index 0 is Nummer
                        // and 22 is PayConditions; reordering either query's columns shifts every
                        // argument. The ID string as given by the caller is passed first.
                        aCustomer = new Customer(CustomerID, 
                                                Result.Rows[0].ItemArray[0].ToString(), 
                                                Result.Rows[0].ItemArray[1].ToString(), 
                                                Result.Rows[0].ItemArray[2].ToString(), 
                                                Result.Rows[0].ItemArray[3].ToString(), 
                                                Result.Rows[0].ItemArray[4].ToString(), 
                                                Result.Rows[0].ItemArray[5].ToString(), 
                                                Result.Rows[0].ItemArray[6].ToString(), 
                                                Result.Rows[0].ItemArray[7].ToString(), 
                                                Result.Rows[0].ItemArray[8].ToString(), 
                                                Result.Rows[0].ItemArray[9].ToString(), 
                                                Result.Rows[0].ItemArray[10].ToString(), 
                                                Result.Rows[0].ItemArray[11].ToString(), 
                                                Result.Rows[0].ItemArray[12].ToString(), 
                                                Result.Rows[0].ItemArray[13].ToString(), 
                                                Result.Rows[0].ItemArray[14].ToString(), 
                                                Result.Rows[0].ItemArray[15].ToString(), 
                                                Result.Rows[0].ItemArray[16].ToString(), 
                                                Result.Rows[0].ItemArray[17].ToString(), 
                                                Result.Rows[0].ItemArray[18].ToString(), 
                                                Result.Rows[0].ItemArray[19].ToString(), 
                                                Result.Rows[0].ItemArray[20].ToString(), 
                                                Result.Rows[0].ItemArray[21].ToString(), 
                                                Result.Rows[0].ItemArray[22].ToString());
                    }
                    else
                    {
                        PublicCode.WriteErrorLog(InternErr, ModulName, "GetCustomerByID");
                        throw new Exception(InternErr);
                    }
                }
            }
            catch (Exception e)
            {
                PublicCode.WriteErrorLog(e.Message, ModulName, "GetCustomerByID");
            }
            finally
            {
                LowDA.CloseConnection();
            }
            return aCustomer;
        }


    }
}
