/*
 * Adds two integrating-system ids: one for this crediting transaction and one for the transaction
 * being credited.
 */
using System.ServiceModel;

namespace BrideRia.ServiceInterface.CreditCards.MessageContracts
{
    [MessageContract]
    public class CreditRequest : BaseCreditRequest
    {
        [MessageBodyMember]
        public string IntegratingSystemCreditingTransactionId { get; set; }

        [MessageBodyMember]
        public string IntegratingSystemCreditedTransactionId { get; set; }
    }
}
