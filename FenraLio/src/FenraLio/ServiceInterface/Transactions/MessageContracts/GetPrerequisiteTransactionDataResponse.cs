/*
 * Returns the setup values a caller needs before building a transaction: general item code, POS
 * identifier, comment code, VAT percent, default POS customer, chain code and coupon code.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.Transactions.MessageContracts
{
    [DataContract]
    public class GetPrerequisiteTransactionDataResponse : BaseApiResponse
    {
        /// <summary>
        /// No constructor sets defaults, so these strings arrive null when not filled.
        /// </summary>
        [DataMember]
        public string GeneralItemCode { get; set; }

        [DataMember]
        public UniquePOSIdentifier UniquePOSIdentifier { get; set; }

        [DataMember]
        public string ItemCommentCode { get; set; }

        [DataMember]
        public decimal VATPercent { get; set; }

        [DataMember]
        public string DefaultPOSCustomerNumber { get; set; }

        [DataMember]
        public string BrideRiaChainCode { get; set; }

        [DataMember]
        public string CouponCode { get; set; }
    }
}
