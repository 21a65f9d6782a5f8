/*
 * Extends the base response with a BrideRia phone number, the base of both charge response types.
 */
using System.ServiceModel;
using BrideRia.ServiceInterface.CreditCards.DataContracts;

namespace BrideRia.ServiceInterface.CreditCards.MessageContracts
{
    [MessageContract]
    public class BaseChargeResponse : BaseActionResponse
    {
        [MessageBodyMember]
        public string BrideRiaPhoneNumber { get; set; }
    }
}
