/*
 * Returned by ChargeAsync; adds nothing to BaseChargeResponse, so carries no card details.
 */
using System.ServiceModel;

namespace BrideRia.ServiceInterface.CreditCards.MessageContracts
{
    [MessageContract]
    public class ChargeAsyncResponse : BaseChargeResponse
    {
    }
}
