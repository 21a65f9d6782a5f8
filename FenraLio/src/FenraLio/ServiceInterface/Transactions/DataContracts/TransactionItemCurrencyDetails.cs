/*
 * An empty type with only a no-argument constructor and no members.
 */
namespace FenraLio.ServiceInterface.Transactions.DataContracts
{
    public class TransactionItemCurrencyDetails
    {
        public TransactionItemCurrencyDetails()
        {
        }
    }
}
