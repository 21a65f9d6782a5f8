/*
 * Serializable record of a coupon used in a transaction, with its code, number of usages, source,
 * unique number and type.
 */
using System.Runtime.Serialization;

namespace BusinessEntities.DTOEntities.TransactionDTO
{
    [DataContract]
    public class CouponDTO
    {
        public CouponDTO()
        {
            CouponCode = string.Empty;
            CouponSource = string.Empty;
            UniqueNumber = string.Empty;
        }

        [DataMember]
        public string CouponCode { get; set; }

        [DataMember]
        public int NumberOfUsages { get; set; }

        [DataMember]
        public string CouponSource { get; set; }

        [DataMember]
        public string UniqueNumber { get; set; }

        /// <summary>
        /// CouponType and CouponTypeDescription are not set by the constructor, so they stay null
        /// until a caller assigns them.
        /// </summary>
        [DataMember]
        public string CouponType { get; set; }

        [DataMember]
        public string CouponTypeDescription { get; set; }
    }
}
