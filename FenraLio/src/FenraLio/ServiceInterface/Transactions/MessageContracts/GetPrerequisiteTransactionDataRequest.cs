using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.Transactions.MessageContracts
{
    /// <summary>
    /// Get GeneralItemCode,BrideRiaChainCode, DefaultPOSCustomerNumber ,VATPercent and UniquePOSIdentifier
    /// </summary>
    [DataContract]
    public class GetPrerequisiteTransactionDataRequest : BaseApiRequest
    {
        /// <summary>
        /// Holds no state of its own, so a request carries only the base request fields plus the
        /// coupon payment source sent by the caller.
        /// </summary>
        public GetPrerequisiteTransactionDataRequest()
        {
        }

        /// <summary>
        /// OptionalValues are the items available in BrideRiaCouponPaymentSource Enum
        /// </summary>
        [DataMember]
        public int CouponPaymentSource { get; set; }
    }
}
