/*
 * A charge-status query by ThirdPartyPaymentDetailId that also carries a RedirectUrl.
 */
using System.ServiceModel;

namespace BrideRia.ServiceInterface.CreditCards.MessageContracts
{
    [MessageContract]
    public class ValidateWebPaymentRequest : GetChargeStatusRequest
    {
        [MessageBodyMember]
        public string RedirectUrl { get; set; }
    }
}
