/*
 * Pairs one order line's input details with its points per points type, like TransactionItemInput
 * but with the order details type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Transactions.DataContracts
{
    [DataContract]
    public class OrderItemInput
    {
        [DataMember]
        public OrderItemBasicInputDetails OrderItemBasicInputDetails { get; set; }

        [DataMember]
        public List<TransactionItemPointsPerType> PointsPerType { get; set; }
    }

}
