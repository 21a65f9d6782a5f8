/*
 * Gives a points-type code and the total points accumulated for it on one line.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Transactions.DataContracts
{
    [DataContract]
    public class TransactionItemPointsPerType
    {
        [DataMember]
        public string PointsTypeCode { get; set; }

        [DataMember]
        public decimal TotalAccumulationPoints { get; set; }
    }
}
