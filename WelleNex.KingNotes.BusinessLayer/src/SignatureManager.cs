/*
 * Passes signature listing, lookup, insert, update, delete and raw-SQL calls straight to the
 * ISignatureRepository given to the constructor, with no checks of its own.
 */
namespace WelleNex.KingNotes.BusinessLayer
{
    using System.Collections.Generic;
    using System.Data;

    public class SignatureManager
    {
        private ISignatureRepository SignatureRepository;

        public SignatureManager(ISignatureRepository _SignatureRepository)
        {
            this.SignatureRepository = _SignatureRepository;
        }

        public List<Signature> GetAllSignatures(string SortField)
        {
            return this.SignatureRepository.ListAll(SortField);
        }

        public DataTable GetSignatureList(string SortField)
        {
            return this.SignatureRepository.AllData(SortField);
        }

        public Signature GetSignatureByID(string SignatureID)
        {
            return this.SignatureRepository.GetById(SignatureID);
        }

        public int ExecuteQueryDirect(string SQLQuery)
        {
            return this.SignatureRepository.ExecuteQuery(SQLQuery);
        }

        /// <summary>
        /// With SignatureRepositoryGenericImpl this is the only call that rethrows a database
        /// failure; update, delete and query calls log the error and return 0 instead.
        /// </summary>
        public int SaveAndGetLastSignatureID(Signature aSignature)
        {
            return this.SignatureRepository.SaveAndGetLastID(aSignature);
        }

        public int UpdateSignature(Signature aSignature)
        {
            return this.SignatureRepository.Update(aSignature);
        }

        public int DeleteSignature(string SignatureID)
        {
            return this.SignatureRepository.Remove(SignatureID);
        }

        /// <summary>
        /// With SignatureRepositoryGenericImpl, QueryType 1 returns a string, 2 an int (0 on
        /// failure) and any other value null.
        /// </summary>
        public object GetSingleData(string QueryString, int QueryType)
        {
            return this.SignatureRepository.GetSingleResult(QueryString, QueryType);
        }
    }
}
