namespace WelleNex.KingNotes.BusinessLayer
{
    using System.Collections.Generic;
    using System.Data;

    /// <summary>
    /// Pass-through to the injected ISignatureRepository.
    /// </summary>
    public class SignatureManager
    {
        private ISignatureRepository SignatureRepository;

        public SignatureManager(ISignatureRepository _SignatureRepository)
        {
            this.SignatureRepository = _SignatureRepository;
        }

        /// <summary>
        /// SortField goes into the SQL as text; the repository adds ORDER BY only when it is not
        /// "".
        /// </summary>
        public List<Signature> GetAllSignatures(string SortField)
        {
            List<Signature> listSignatures = this.SignatureRepository.ListAll(SortField);
            return listSignatures;
        }

        public DataTable GetSignatureList(string SortField)
        {
            DataTable dtSignatures = this.SignatureRepository.AllData(SortField);
            return dtSignatures;
        }

        public Signature GetSignatureByID(string SignatureID)
        {
            Signature currentSign = this.SignatureRepository.GetById(SignatureID);
            return currentSign;
        }

        public int ExecuteQueryDirect(string SQLQuery)
        {
            return this.SignatureRepository.ExecuteQuery(SQLQuery);
        }

        /// <summary>
        /// Unlike the other writes this one rethrows on failure instead of returning 0.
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

        public object GetSingleData(string QueryString, int QueryType)
        {
            return this.SignatureRepository.GetSingleResult(QueryString, QueryType);
        }
    }
}
