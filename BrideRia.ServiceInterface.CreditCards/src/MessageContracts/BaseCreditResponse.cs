/*
 * Extends the base response with a phone number and a decimal MaxCreditSumAllowd, shared by both
 * credit response types.
 */
using System.ServiceModel;

namespace BrideRia.ServiceInterface.CreditCards.MessageContracts
{
    [MessageContract]
    public class BaseCreditResponse : BaseActionResponse
    {
        [MessageBodyMember]
        public string BrideRiaPhoneNumber { get; set; }

        [MessageBodyMember]
        public decimal MaxCreditSumAllowd { get; set; }
    }
}
