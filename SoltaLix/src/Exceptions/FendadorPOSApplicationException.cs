/*
 * Application base exception with three constructors: none, message, and message with inner
 * exception. The credit card and credit transaction exceptions derive from it.
 */
using System;

namespace SoltaLix.Exceptions
{
    public class FendadorPOSApplicationException : Exception
    {
        public FendadorPOSApplicationException(string message)
            : base(message)
        {
        }

        public FendadorPOSApplicationException()
        {
        }

        public FendadorPOSApplicationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
