using System.ServiceModel;
using FenraLio.ServiceInterface.GiftCards.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.GiftCards
{
    /// <summary>
    /// Virtual card balance and card lookup by phone both go through message contracts.
    /// </summary>
    public interface IGiftCardsServiceContract: IContract
    {
        /// <summary>
        /// Get the balance of a virtual card.
        /// </summary>
        /// <param name="crossPayBalanceRequest">The balance request.</param>
        /// <returns>Returns a response with the balance of the card.</returns>
        [OperationContract]
        CrossPayBalanceResponse GetVirtualCardBalance(CrossPayBalanceRequest crossPayBalanceRequest);

        /// <summary>
        /// Finds cards by the phone number given in the request.
        /// </summary>
        [OperationContract]
        CrossPayBrideRiaCardsResponse GetCrossPayBrideRiaCardsByPhone(CrossPayBrideRiaCardsRequest crossPayBrideRiaCardsRequest);
    }
}
