/*
 * Exception type, with or without a message, adding no state or behaviour beyond Exception.
 */
using System;

namespace HALT.BO
    {
    public class InstitutionalException : Exception
        {
        #region Constructors

        public InstitutionalException( ) : base ( )
    {
        }

        public InstitutionalException( string message) : base ( message)
        {
        }

        #endregion
    }
}
