/*
 * Passes settings queries straight to the ISettingRepository given to the constructor: typed
 * single results, direct statements and parameterised single values.
 */
namespace WelleNex.KingNotes.BusinessLayer
{
    public class SettingManager
    {
        private ISettingRepository SettingRepository;

        public SettingManager(ISettingRepository _SettingRepository)
        {
            this.SettingRepository = _SettingRepository;
        }

        /// <summary>
        /// With SettingRepositoryGenericImpl, QueryType 1 returns a string, 2 an int and 0 the raw
        /// object; other values give null.
        /// </summary>
        public object GetSingleData(string QueryString, int QueryType)
        {
            return this.SettingRepository.GetSingleResult(QueryString, QueryType);
        }

        public int ExecuteQueryDirect(string SQLQuery)
        {
            return this.SettingRepository.ExecuteQuery(SQLQuery);
        }

        /// <summary>
        /// The ? placeholders of the query take the values in order.
        /// </summary>
        public object GetSingleValue(string QueryString, params object[] Values)
        {
            return this.SettingRepository.GetSingleValue(QueryString, Values);
        }
    }
}
