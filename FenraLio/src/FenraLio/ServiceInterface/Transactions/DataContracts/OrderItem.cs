/*
 * Adds nothing to TransactionItem, so an order line behaves exactly like its base type.
 */
using WeldaNia.Common;
using WeldaNia.Common.Transactions;

namespace FenraLio.ServiceInterface.Transactions.DataContracts
{
    public class OrderItem : TransactionItem
    {
        public OrderItem() 
        {}
    }
}
