/*
 * Adds nothing to TransactionItemBasicInputDetails; its empty constructor still runs the base one,
 * so all the base string defaults apply.
 */
using System.Runtime.Serialization;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.Transactions.DataContracts
{
    [DataContract]
    public class OrderItemBasicInputDetails : TransactionItemBasicInputDetails
    {
        public OrderItemBasicInputDetails() 
        {}


    }
}
