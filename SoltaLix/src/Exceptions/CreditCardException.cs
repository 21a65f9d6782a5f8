/*
 * Exception for credit card errors; it only passes its message to FendadorPOSApplicationException.
 */
namespace SoltaLix.Exceptions
{
    public class CreditCardException : FendadorPOSApplicationException
    {
        public CreditCardException(string error)
            : base(error)
        {
        }
    }
}
