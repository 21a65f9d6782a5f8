/*
 * Returned by CreditAsync; only the BaseCreditResponse fields, no card details.
 */
using System.ServiceModel;

namespace BrideRia.ServiceInterface.CreditCards.MessageContracts
{
    [MessageContract]
    public class CreditAsyncResponse : BaseCreditResponse
    {
    }
}
