/*
 * Returned by CancelPayment and GetCancelPaymentStatus, with only the base fields.
 */
using System.ServiceModel;

namespace BrideRia.ServiceInterface.CreditCards.MessageContracts
{
    [MessageContract]
    public class CancelPaymentResponse : BaseActionResponse
    {
    }
}
