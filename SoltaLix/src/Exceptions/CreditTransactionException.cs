/*
 * Exception for credit transaction errors; it only passes its message to
 * FendadorPOSApplicationException.
 */
namespace SoltaLix.Exceptions
{
    public class CreditTransactionException : FendadorPOSApplicationException
    {
        public CreditTransactionException(string error)
            : base(error)
        {
        }
    }
}
