/*
 * Response of CancelPaymentAsync; adds nothing, so only the base fields travel.
 */
using System.ServiceModel;

namespace BrideRia.ServiceInterface.CreditCards.MessageContracts
{
    [MessageContract]
    public class CancelPaymentAsyncResponse : BaseActionResponse
    {
    }
}
