/*
 * Root of every request type, carrying a BrideRia phone number and the RequestInitiatorIdentifier
 * as message body members.
 */
using System.ServiceModel;
using BrideRia.ServiceInterface.CreditCards.DataContracts;

namespace BrideRia.ServiceInterface.CreditCards.MessageContracts
{
    [MessageContract]
    public class BaseActionRequest
    {
        [MessageBodyMember]
        public string BrideRiaPhoneNumber { get; set; }

        [MessageBodyMember]
        public RequestInitiatorIdentifier RequestInitiatorIdentifier { get; set; }
    }
}
