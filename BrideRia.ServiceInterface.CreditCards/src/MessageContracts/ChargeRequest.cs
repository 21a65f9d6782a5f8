/*
 * Adds the integrating system's transaction id to a charge; InitializeWebPaymentRequest builds on
 * it.
 */
using System.ServiceModel;

namespace BrideRia.ServiceInterface.CreditCards.MessageContracts
{
    [MessageContract]
    public class ChargeRequest : BaseChargeRequest
    {
        [MessageBodyMember]
        public string IntegratingSystemTransactionId { get; set; }
    }
}
