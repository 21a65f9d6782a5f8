/*
 * A full ChargeRequest plus RedirectUrl and CssUrl; both web-payment initializers accept it and
 * answer with a Url.
 */
using System.ServiceModel;

namespace BrideRia.ServiceInterface.CreditCards.MessageContracts
{
    [MessageContract]
    public class InitializeWebPaymentRequest : ChargeRequest
    {
        [MessageBodyMember]
        public string RedirectUrl { get; set; }

        [MessageBodyMember]
        public string CssUrl { get; set; }
    }
}
