/*
 * Looks up a cancellation by ThirdPartyPaymentDetailId alone, while CancelPaymentRequest also
 * sends BrideRiaCode.
 */
using System.ServiceModel;

namespace BrideRia.ServiceInterface.CreditCards.MessageContracts
{
    [MessageContract]
    public class GetCancelPaymentStatusRequest : BaseActionRequest
    {
        [MessageBodyMember]
        public string ThirdPartyPaymentDetailId { get; set; }
    }
}
