/*
 * Declares setting access through raw queries: run a statement, or read one value either with a
 * result type or with positional parameter values.
 */
namespace WelleNex.KingNotes.BusinessLayer
{
    public interface ISettingRepository
    {
        object GetSingleResult(string QueryString, int ResultType);
        int ExecuteQuery(string QueryString);
        object GetSingleValue(string QueryString, params object[] Values);
    }
}
