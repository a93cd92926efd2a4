using System;

namespace WelleNex.KingNotes.BusinessLayer
{
    #region Specialized Exceptions

    /// <summary>
    /// A failure of the business layer, the counterpart of the data layer's GenericDalException.
    /// </summary>
    public class GenericBusException : ApplicationException
    {
        public GenericBusException(string message)
            : base(message)
        {
        }
    }
    #endregion
}
