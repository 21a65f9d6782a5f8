/*
 * Queries a charge by ThirdPartyPaymentDetailId; ValidateWebPaymentRequest derives from it to
 * reuse that id.
 */
using System.ServiceModel;

namespace BrideRia.ServiceInterface.CreditCards.MessageContracts
{
    [MessageContract]
    public class GetChargeStatusRequest : BaseActionRequest
    {
        [MessageBodyMember]
        public string ThirdPartyPaymentDetailId { get; set; }
    }
}
