/*
 * Exception type for the data-access layer, created with or without a message.
 */
using System;

namespace HALT.DA
{
    public class InstitutionalException : Exception
    {
        public InstitutionalException()
        {
        }
        public InstitutionalException(string message) : base(message)
        {
        }
    }
}
