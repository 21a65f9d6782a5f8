/*
 * Names the payment to cancel by ThirdPartyPaymentDetailId and BrideRiaCode, the same fields a
 * BaseActionResponse returns.
 */
using System.ServiceModel;

namespace BrideRia.ServiceInterface.CreditCards.MessageContracts
{
    [MessageContract]
    public class CancelPaymentRequest : BaseActionRequest
    {
        [MessageBodyMember]
        public string ThirdPartyPaymentDetailId { get; set; }

        [MessageBodyMember]
        public string BrideRiaCode { get; set; }
    }
}
