/*
 * Wraps the server's CreditCards controller for the wallet. It lists the user's cards, lists them
 * for a given message number, deletes a card by its code and adds a card from a token. Each method
 * sends its values as query parameters through HttpClient.GetAsync and casts the untyped result to
 * the type it asked for. Failures are not handled here and reach the caller.
 */
using BrideRia.Models.CreditCards;
using BrideRia.Models.Payments.Transaction;
using Jalnerio.aNative.Core.Http;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrideRia.Common.Services.Wallet
{
    public static class WalletCreditCardsService
    {
        /// <summary>
        /// Get CreditCards for a wallet user
        /// </summary>
        public static async Task<List<MobileUserCreditCard>> GetCreditCards(string apiAddress)
        {
            // The empty list is replaced by the server's result when the call succeeds. On failure
            // the method throws, so this initial value is never returned.
            List<MobileUserCreditCard> result = new List<MobileUserCreditCard>();
            Dictionary<string, object> dictionary = new Dictionary<string, object>
                {
                    {"pincode", ""}
                };
            try
            {
                result = (List<MobileUserCreditCard>)await HttpClient.GetAsync(apiAddress, "CreditCards", "GetCreditCards", dictionary, typeof(List<MobileUserCreditCard>));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Get CreditCards for a wallet user
        /// </summary>
        public static async Task<List<MobileUserCreditCard>> GetCreditCards(string apiAddress, string messageNumber)
        {
            List<MobileUserCreditCard> result = new List<MobileUserCreditCard>();
            Dictionary<string, object> dictionary = new Dictionary<string, object>
                {
                    {"messageNumber", messageNumber},
                    {"pincode", ""}
                };
            try
            {
                // Calls a separate endpoint, CreditActionGetCreditCards, with the message number
                // added to the parameters.
                result = (List<MobileUserCreditCard>)await HttpClient.GetAsync(apiAddress, "CreditCards", "CreditActionGetCreditCards", dictionary, typeof(List<MobileUserCreditCard>));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Delete a CreditCard for a wallet user
        /// </summary>
        public static async Task<List<MobileUserCreditCard>> DeleteCreditCard(string apiAddress, string creditCardCode)
        {
            // Returns whatever card list the server sends back after the delete.
            List<MobileUserCreditCard> result = null;
            Dictionary<string, object> dictionary = new Dictionary<string, object>
                {
                    {"pincode", ""},
                    {"creditCardCode", creditCardCode}
                };
            try
            {
                result = (List<MobileUserCreditCard>)await HttpClient.GetAsync(apiAddress, "CreditCards", "DeleteCreditCard", dictionary, typeof(List<MobileUserCreditCard>));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Add CreditCard for a wallet user
        /// </summary>
        public static async Task<BrideRiaTransactionResult> AddCreditCard(string apiAddress, string creditCardToken, string pincode, bool biometricConfirm)
        {
            BrideRiaTransactionResult result = new BrideRiaTransactionResult();
            // Here the pincode and a biometric confirmation flag come from the caller and are sent
            // along with the card token.
            Dictionary<string, object> dictionary = new Dictionary<string, object>
                {
                    {"pincode", pincode},
                    {"creditCardToken", creditCardToken},
                    { "biometricConfirm", biometricConfirm }
                };
            try
            {
                // The result type is a transaction result, not a card list.
                result = (BrideRiaTransactionResult)await HttpClient.GetAsync(apiAddress, "CreditCards", "AddCreditCard", dictionary, typeof(BrideRiaTransactionResult));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
    }
}
