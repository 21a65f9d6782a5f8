/*
 * Base response plus the Url returned by both web-payment initializers.
 */
using System.ServiceModel;

namespace BrideRia.ServiceInterface.CreditCards.MessageContracts
{
    [MessageContract]
    public class InitializeWebPaymentResponse : BaseActionResponse
    {
        [MessageBodyMember]
        public string Url { get; set; }
    }
}
