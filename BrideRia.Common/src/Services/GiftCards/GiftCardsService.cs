/*
 * Static calls to the gift-card endpoints. A GET reads the gift cards offered by chains. One POST
 * attaches a card to the user's wallet and reports success as a bool. Another POST opens a
 * cross-pay purchase transaction for a gift card. Each call casts the server's response to its
 * expected type and rethrows any error to the caller.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BrideRia.Common.Globals;
using BrideRia.Models.CrosPay;
using BrideRia.Models.LocationBased;
using BrideRia.Models.Wallet;
using BrideRia.Models.Payments.Transaction;
using Jalnerio.aNative.Core.Http;

namespace BrideRia.Common.Services.GiftCards
{
    public static class GiftCardsService
    {
        #region Web services calls

        public static async Task<List<CrossPayCardData>> GetChainsGiftCards(string apiAddress)
        {
            List<CrossPayCardData> giftCardsList = null;
            try
            {
                giftCardsList = (List<CrossPayCardData>)await HttpClient.GetAsync(apiAddress, "Wallet", "GetChainsGiftCards", null, typeof(List<CrossPayCardData>));
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return giftCardsList;
        }

        /// <summary>
        /// AddGiftCardGuiService.AddCard relies on this result: true leads to the success screen,
        /// false to a failure message.
        /// </summary>
        public static async Task<bool> AddGiftCards(string apiAddress, AddGiftCardModel addGiftCard)
        {
            var result = false;
            try
            {
                // Unboxing to bool needs a non-null boolean response; a null reply throws here and
                // is rethrown.
                result = (bool)await HttpClient.PostAsync(apiAddress, "Wallet", "AddGiftCard", null, addGiftCard, typeof(bool));
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return result;
        }

        public static async Task<BrideRiaTransactionResult> OpenMobileCrossPayPurchaseTransaction(string apiAddress, GiftCardTransactionModel transactionModel)
        {
            // The empty result created here is returned only if it is not replaced, and the call
            // replaces it whenever it completes.
            BrideRiaTransactionResult result = new BrideRiaTransactionResult();
            try
            {
                result = (BrideRiaTransactionResult)await HttpClient.PostAsync(apiAddress, "MobilePayment", "OpenMobileCrossPayPurchaseTransaction", null, transactionModel, typeof(BrideRiaTransactionResult));
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return result;
        }
        #endregion
    }
}
