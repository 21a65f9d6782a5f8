/*
 * Pairs one transaction line's input details with its points per points type; both stay null until
 * assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.Transactions.DataContracts
{
    [DataContract]
    public class TransactionItemInput
    {
        [DataMember]
        public TransactionItemBasicInputDetails TransactionItemBasicInputDetails { get; set; }
        
        [DataMember]
        public List<TransactionItemPointsPerType> PointsPerType { get; set; }
    }
}
