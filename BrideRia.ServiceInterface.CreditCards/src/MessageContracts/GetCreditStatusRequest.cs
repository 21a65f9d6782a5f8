/*
 * Queries a credit by ThirdPartyPaymentDetailId, answered with a CreditResponse by
 * GetCreditStatus.
 */
using System.ServiceModel;

namespace BrideRia.ServiceInterface.CreditCards.MessageContracts
{
    [MessageContract]
    public class GetCreditStatusRequest : BaseActionRequest
    {
        [MessageBodyMember]
        public string ThirdPartyPaymentDetailId { get; set; }
    }
}
