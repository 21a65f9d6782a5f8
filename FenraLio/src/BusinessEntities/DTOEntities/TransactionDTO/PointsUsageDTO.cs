/*
 * Serializable record of loyalty points used as payment: the points' value in the transaction, the
 * points actually paid, the discount on that payment, and the points type code and description.
 */
using System.Runtime.Serialization;


namespace BusinessEntities.DTOEntities.TransactionDTO
{
    [DataContract]
    public class PointsUsageDTO
    {
        public PointsUsageDTO()
        {
            PointsTypeCode = string.Empty;
            PointsTypeDescription = string.Empty;
        }

        [DataMember]
        public decimal PointsValueInTransaction { get; set; }

        [DataMember]
        public decimal ActualPointsPaid { get; set; }

        [DataMember]
        public decimal DiscountSumOnActualPointsPayment { get; set; }

        [DataMember]
        public string PointsTypeCode { get; set; }

        [DataMember]
        public string PointsTypeDescription { get; set; }
    }
}
