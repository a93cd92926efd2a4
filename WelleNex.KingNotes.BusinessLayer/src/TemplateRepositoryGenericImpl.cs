/*
 * Reads, inserts, updates and deletes rows of the Templates table, and runs free SQL against the
 * same database. It does all of this through one OleDbDataAccess instance held in LowDA. Every
 * LowDA method follows the same order: copy _ConnectionString into LowDA, open it, run the
 * statement, and close it in a finally block, so calls on one instance must not overlap. Most
 * methods catch every exception, log it with ModulName and a method name, and return a default
 * such as an empty Template, an empty table, an empty string or 0. The save path rethrows instead,
 * and the parameterized ExecuteQuery goes through ParameterQuery rather than LowDA.
 */
using WelleNex.DataAccessLayer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace WelleNex.KingNotes.BusinessLayer
{
    /// <summary>
    /// Reads and writes rows of the Templates table in the add-on's own Access database.
    /// </summary>
    public class TemplateRepositoryGenericImpl: ITemplateRepository
    {
        /// <summary>
        /// Set by the constructor or the write-only setter. Each method copies it into LowDA at the
        /// start, so a new value takes effect at the next call.
        /// </summary>
        private string _ConnectionString;
        public string ConnectionString
        {
            set
            {
                _ConnectionString = value;
            }
        }
        /// <summary>
        /// Passed as the module name to every error-log entry, together with a method name.
        /// </summary>
        private string ModulName = "WelleNex.KingNotes.BusinessLayer.TemplateRepositoryGenericImpl";
        /// <summary>
        /// A single data-access object shared by all methods. Each method sets its ConnString and
        /// TableName, then opens and closes it again, so two calls running at once would interfere.
        /// </summary>
        OleDbDataAccess LowDA = new OleDbDataAccess();

        public TemplateRepositoryGenericImpl(string connectionString)
        {            
            _ConnectionString = connectionString;
        }

        public Template GetById(string id)
        {
            return GetTemplateByID(id);
        }
        
        /// <summary>
        /// returns the KingNotes Template Object
        /// </summary>
        private Template GetTemplateByID(string TemplateID)
        {
            // A null or empty ID throws ArgumentException to the caller. This check sits outside
            // the try, so it is the only failure here that is not caught and logged.
            if (String.IsNullOrEmpty(TemplateID))
                throw new ArgumentException();

            // This empty Template is returned whenever the ID is not a number, no row matches, or
            // any step fails; the error goes only to the log.
            Template aTemplate = new Template();
            try
            {
                LowDA.ConnString = _ConnectionString;
                string Error = LowDA.OpenConnection();
                if (Error.Length > 0)
                    throw new Exception(Error);

                int TemplateKey;
                // Parsing to int lets only a number into the SQL text. A non-numeric ID such as
                // "abc" throws here, is caught below, and yields the empty Template.
                if (!int.TryParse(TemplateID, out TemplateKey))
                    throw new Exception("EntityNotFoundException");
                // This column order fixes the ItemArray indexes used below: 0 ID, 1 Name, 2
                // Category, 3 Description, 4 FileName, 5 DocType.
                string sql = "SELECT ID, Name, Category, Description, FileName, DocType FROM Templates WHERE ID = " + TemplateKey.ToString();
                LowDA.TableName = "Templates";
                DataTable Result = LowDA.GetDataTable(sql);
                
                if(Result.Rows.Count != 0)
                {
                    // LowDA can report an error in ErrorString even when rows came back, and such
                    // rows are not used.
                    string InternErr = LowDA.ErrorString;
                    // The two empty strings fill constructor slots between Description and
                    // FileName that this query does not read. DocType is parsed from its text form
                    // into an int.
                    if(InternErr.Length == 0)
                        aTemplate = new Template(     Result.Rows[0].ItemArray[0].ToString(), 
                                                        Result.Rows[0].ItemArray[1].ToString(), 
                                                        Result.Rows[0].ItemArray[2].ToString(), 
                                                        Result.Rows[0].ItemArray[3].ToString(), 
                                                        "", "", 
                                                        Result.Rows[0].ItemArray[4].ToString(), 
                                                        Convert.ToInt32(Result.Rows[0].ItemArray[5].ToString()));
                    else
                        throw new Exception(InternErr);
                }
                else
                    throw new Exception("EntityNotFoundException");

            }
            catch(Exception e)
            {
                PublicCode.WriteErrorLog(e.Message, ModulName, "GetTemplateByID");                
            }
            finally
            {
                LowDA.CloseConnection();
            }
            return aTemplate;
        }

        public int Update(Template aTemplate)
        {
            return UpdateTemplate(aTemplate);
        }

        /// <summary>
        /// Forwards to ExecuteQueryDirect, which uses LowDA and also checks ErrorString, unlike the
        /// parameterized overload below.
        /// </summary>
        public int ExecuteQuery(string QueryString)
        {
            return ExecuteQueryDirect(QueryString);
        }

        /// <summary>
        /// The ? placeholders take the values in order. Returns the affected-row count, or 0 when the
        /// statement fails; the error is only logged.
        /// </summary>
        public int ExecuteQuery(string QueryString, params object[] Values)
        {
            try
            {
                // Hands the connection string straight to ParameterQuery and does not touch LowDA.
                // For example, "DELETE FROM Templates WHERE ID = ?" with the value 5 binds 5 to
                // the placeholder.
                return ParameterQuery.Execute(_ConnectionString, QueryString, Values);
            }
            catch (Exception e)
            {
                PublicCode.WriteErrorLog(e.Message, ModulName, "ExecuteQuery");
                return 0;
            }
        }

        public int Remove(string id)
        {
            return DeleteTemplate(id);
        }

        public int SaveAndGetLastID(Template aTemplate)
        {
            return SaveTemplateAndGetLastID(aTemplate);
        }

        public object GetSingleResult(string QueryString, int QueryType)
        {
            // QueryType selects the conversion: 1 goes through GetStringValue and 2 through
            // GetIntValue, and both return their default on failure.
            if (QueryType == 1)             //String
                return GetStringValue(QueryString);                

            else if (QueryType == 2)        //Int 
                return GetIntValue(QueryString);

            // Any other QueryType returns null without touching the database.
            return null;
        }

        /// <summary>
        /// Returns an empty list when AllData fails, because AllData logs the error and returns an
        /// empty table.
        /// </summary>
        public List<Template> ListAll(int DocType, string SortField, string Filter)
        {
            List<Template> TemplateList = new List<Template>();
            DataTable dt = AllData(DocType, SortField, Filter);
            // Each row becomes one Template, in the order the table returns them, which follows
            // SortField when one is given.
            int Count = dt.Rows.Count;
            if(Count > 0)
            {
                for(int i=0; i < Count; i++)
                {
                    // Column order must match the SELECT in AllData: ID, Name, Category,
                    // Description, FileName, DocType.
                    Template aTemplate = new Template( dt.Rows[i].ItemArray[0].ToString(),
                                                        dt.Rows[i].ItemArray[1].ToString(),
                                                        dt.Rows[i].ItemArray[2].ToString(),
                                                        dt.Rows[i].ItemArray[3].ToString(),
                                                        "", "",
                                                        dt.Rows[i].ItemArray[4].ToString(),
                                                        Convert.ToInt32(dt.Rows[i].ItemArray[5].ToString()));
                    TemplateList.Add(aTemplate);
                }                
            }
            return TemplateList;
        }
        public DataTable AllData(int DocType, string SortField, string Filter)
        {
            DataTable Result = new DataTable();
            try
            {
                LowDA.ConnString = _ConnectionString;
                string Error = LowDA.OpenConnection();
                if (Error.Length > 0)
                    throw new Exception(Error);

                // DocType is an int, so appending it directly cannot break the SQL.
                string SelectQuery = @"SELECT ID, Name, Category, Description, FileName, DocType FROM Templates WHERE DocType = " + DocType.ToString();
                // The filter is matched as a substring of Name or Description only, inside the
                // DocType condition. For example, DocType 2 and filter "Mahn" give WHERE DocType =
                // 2 AND (Name LIKE '%Mahn%' OR Description LIKE '%Mahn%').
                if (Filter != "")
                {
                    // Doubling quotes keeps the text inside the LIKE literals, so O'Neil becomes
                    // O''Neil.
                    Filter = Filter.Replace("'", "''");
                    SelectQuery += String.Format(" AND (Name LIKE '%{0}%' OR Description LIKE '%{0}%')", Filter);
                }
                // SortField is appended without escaping and must be a column name.
                if (SortField != "")
                    SelectQuery += " ORDER BY " + SortField;

                LowDA.TableName = "Templates";
                Result = LowDA.GetDataTable(SelectQuery);
            }
            catch (Exception e)
            {
                // Logged under the name GetDataBlockList. The empty table is returned, and ListAll
                // turns it into an empty list.
                PublicCode.WriteErrorLog(e.Message, ModulName, "GetDataBlockList");
            }
            finally
            {
                LowDA.CloseConnection();
            }
            return Result;
        }

        /// <summary>
        /// Unlike the other methods, this one rethrows after logging, so callers see failures. The
        /// return value is whatever InsertData gives back, and zero counts as failure.
        /// </summary>
        private int SaveTemplateAndGetLastID(Template Templ)
        {
            try
            {
                LowDA.ConnString = _ConnectionString;
                string Error = LowDA.OpenConnection();
                if (Error.Length > 0)
                    throw new Exception(Error);

                // The string values go in as quoted literals after CleanString, and DocType goes
                // in as an unquoted number.
                string sql = "INSERT INTO Templates ([Name], Category, Description, FileName, DocType) " +
                                    "VALUES ('{0}', '{1}', '{2}', '{3}', {4})";
                string Insert = String.Format(sql, 
                                                    CleanString(Templ.Name),
                                                    CleanString(Templ.Category), 
                                                    CleanString(Templ.Description), 
                                                    CleanString(Templ.FileName),
                                                    Templ.DocType.ToString());
                               
                // The InsertData result is returned unchanged. A result of 0 counts as failure and
                // leads to the exception below.
                int ret = LowDA.InsertData(Insert);
                if (ret == 0)
                    throw new GenericBusException("Fehler beim speichern der Dokument");

                return ret;
            }
            catch (Exception e)
            {
                PublicCode.WriteErrorLog(e.Message, ModulName, "SaveTemplate");
                // The rethrow keeps only the message in a new Exception, so the caller sees the
                // text but not the original type, such as GenericBusException.
                throw new Exception(e.Message);
            }
            finally
            {
                // This still closes the connection when the exception leaves the method.
                LowDA.CloseConnection();
            }
        }

        /// <summary>
        /// FileName is not written back, so an update cannot move the stored template file. Returns
        /// 0 on any failure.
        /// </summary>
        public int UpdateTemplate(Template Templ)
        {
            // Stays 0 when opening, ID parsing or the update fails.
            int Result = 0;
            try
            {
                LowDA.ConnString = _ConnectionString;
                string Error = LowDA.OpenConnection();
                if (Error.Length > 0)
                    throw new Exception(Error);

                int TemplateKey;
                // A non-numeric Templ.ID throws before any SQL is built, so nothing is updated and
                // 0 is returned.
                if (!int.TryParse(Templ.ID, out TemplateKey))
                    throw new Exception("EntityNotFoundException");
                // Name is bracketed here, as in the INSERT.
                string sqlStatement = "UPDATE Templates SET [Name] = '{0}', Category = '{1}', Description = '{2}', DocType = {3} WHERE ID = {4}";
                String UpdateStatement = String.Format(sqlStatement, 
                                                        CleanString(Templ.Name),
                                                        CleanString(Templ.Category),
                                                        CleanString(Templ.Description),
                                                        Templ.DocType.ToString(),
                                                        TemplateKey);
                // The value UpdateData returns is passed through as the result.
                Result = LowDA.UpdateData(UpdateStatement);
            }
            catch (Exception e)
            {
                PublicCode.WriteErrorLog(e.Message, ModulName, "UpdateTemplate");
            }
            finally
            {
                LowDA.CloseConnection();
            }
            return Result;
        }

        /// <summary>
        /// Returns the affected-row count, or 0 when the statement fails. The error is only logged.
        /// </summary>
        public int ExecuteQueryDirect(string QueryString)
        {
            int Result = 0;
            try
            {
                LowDA.ConnString = _ConnectionString;
                string Error = LowDA.OpenConnection();
                if (Error.Length > 0)
                    throw new Exception(Error);
                
                // The statement text runs unchanged, so the caller must supply complete, escaped
                // SQL.
                Result = LowDA.UpdateData(QueryString);
                // UpdateData reports some errors only through ErrorString, so it is checked after
                // the call.
                string InterError = LowDA.ErrorString;
                // When ErrorString is set, the error is logged, but Result keeps the value
                // UpdateData already returned.
                if (InterError.Length != 0)
                    throw new Exception(InterError);
            }
            catch (Exception e)
            {
                // Logged under the name UpdateTemplate, the same name the update method uses.
                PublicCode.WriteErrorLog(e.Message, ModulName, "UpdateTemplate");
            }
            finally
            {
                LowDA.CloseConnection();
            }
            return Result;
        }

        public string GetStringValue(string SQLString)
        {
            // An empty string is also the default on any failure, so a failed query and an empty
            // value look the same to the caller.
            string Result = "";
            try
            {
                LowDA.ConnString = _ConnectionString;
                string Error = LowDA.OpenConnection();
                if (Error.Length > 0)
                    throw new Exception(Error);

                // Convert.ToString turns a null result into an empty string.
                Result = Convert.ToString(LowDA.GetSingleResult(SQLString));
            }
            catch (Exception e)
            {
                PublicCode.WriteErrorLog(e.Message, ModulName, "GetStringValue");
            }
            finally
            {
                LowDA.CloseConnection();
            }
            return Result;
        }
        public int GetIntValue(string SQLString)
        {
            // Also stays 0 when opening or the query fails.
            int Result = 0;
            try
            {
                LowDA.ConnString = _ConnectionString;
                string Error = LowDA.OpenConnection();
                if (Error.Length > 0)
                    throw new Exception(Error);

                // A null result converts to 0, so "no row" and a real 0 look the same.
                Result = Convert.ToInt32(LowDA.GetSingleResult(SQLString));
            }
            catch (Exception e)
            {
                PublicCode.WriteErrorLog(e.Message, ModulName, "GetIntValue");
            }
            finally
            {
                LowDA.CloseConnection();
            }
            return Result;
        }

        private int DeleteTemplate(string TemplateID)
        {
            int Result = 0;
            try
            {
                LowDA.ConnString = _ConnectionString;
                string Error = LowDA.OpenConnection();
                if (Error.Length > 0)
                    throw new Exception(Error);
                
                int TemplateKey;
                // Only a numeric ID reaches the DELETE. Any other ID is logged and gives 0.
                if (!int.TryParse(TemplateID, out TemplateKey))
                    throw new Exception("EntityNotFoundException");
                string DeleteStatement = String.Format("DELETE FROM Templates WHERE ID = {0}", TemplateKey);
                // Result holds whatever UpdateData returns for the DELETE, and stays 0 on failure.
                Result = LowDA.UpdateData(DeleteStatement);
            }
            catch (Exception e)
            {
                PublicCode.WriteErrorLog(e.Message, ModulName, "DeleteTemplate");
            }
            finally
            {
                LowDA.CloseConnection();
            }
            return Result;
        }
        
        /// <summary>
        /// Null and empty both become "". Single quotes are doubled for SQL string literals.
        /// </summary>
        private string CleanString(String Text)
        {
            // For example, "Kunde's Brief" becomes "Kunde''s Brief". It is applied to each quoted
            // literal in the INSERT and the UPDATE.
            return String.IsNullOrEmpty(Text) ? "" : Text.Replace("'", "''");
        }
    }
}
