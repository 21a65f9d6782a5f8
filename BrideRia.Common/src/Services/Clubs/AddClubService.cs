/*
 * Static HTTP wrappers for the club-joining endpoints: three POST calls that return
 * BrideRiaTransactionResult, under the MobileUserClubs and MobilePayment routes, and one GET that
 * fetches card-field settings. Each method casts the client's response to the expected type and
 * rethrows any exception, so error handling stays with the callers in AddClubDetailsGuiService.
 */
using BrideRia.Models.MobileUserClubs;
using BrideRia.Models.Payments.Transaction;
using BrideRia.Models.POSCustomers;
using Jalnerio.aNative.Core.Http;
using System;
using System.Threading.Tasks;

namespace BrideRia.Common.Services.Clubs
{
    public static class AddClubService
    {
        /// <summary>
        /// Opens the membership transaction for the club and transaction type set on the model;
        /// callers check IsSuccess and Status on the result.
        /// </summary>
        public static async Task<BrideRiaTransactionResult> OpenMobileClubMemberTransaction(string apiAddress, ClubMemberShipTransactionModel clubMemberShipTransactionModel)
        {
            BrideRiaTransactionResult calculatedClub = null;
            try
            {
                // The result is cast from the object the client returns, so a response that does
                // not deserialize to BrideRiaTransactionResult fails here with an invalid cast.
                calculatedClub = (BrideRiaTransactionResult)await HttpClient.PostAsync(apiAddress, "MobileUserClubs", "OpenMobileClubMemberTransaction", null, clubMemberShipTransactionModel, typeof(BrideRiaTransactionResult));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return calculatedClub;
        }

        /// <summary>
        /// Posts the transaction with the original customer snapshot; on success the caller takes
        /// the updated transaction from RegisterCalculatedOrderResponse.
        /// </summary>
        public static async Task<BrideRiaTransactionResult> UpdatePOSCustomerDetailsOnTransaction(string apiAddress, UpdatePOSCustomerDetailsModel updatePOSCustomerDetailsModel)
        {
            BrideRiaTransactionResult posCustomerUpdated = null;
            try
            {
                posCustomerUpdated = (BrideRiaTransactionResult)await HttpClient.PostAsync(apiAddress, "MobileUserClubs", "UpdatePOSCustomerDetailsOnTransaction", null, updatePOSCustomerDetailsModel, typeof(BrideRiaTransactionResult));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return posCustomerUpdated;
        }

        /// <summary>
        /// Posts to the MobilePayment route rather than MobileUserClubs; it is used as the payment
        /// verification step.
        /// </summary>
        public static async Task<BrideRiaTransactionResult> CloseMobileTransaction(string apiAddress, TransactionModel transactionModel)
        {
            BrideRiaTransactionResult result = null;
            try
            {
                result = (BrideRiaTransactionResult)await HttpClient.PostAsync(apiAddress, "MobilePayment", "CloseMobileTransaction", null, transactionModel, typeof(BrideRiaTransactionResult));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Fetches genders and per-field display settings for one chain.
        /// </summary>
        public static async Task<POSCustomerCardDetails> GetPOSCustomerCardDetails(string apiAddress, string chainCode)
        {
            POSCustomerCardDetails finalResult;
            try
            {
                // The chain code travels in a request header named "chainCode", not in the route
                // or body.
                var headers = new System.Collections.Generic.Dictionary<string, object>
                {
                    {
                        "chainCode",
                        chainCode
                    }
                };
                finalResult = (POSCustomerCardDetails)(await HttpClient.GetAsync(apiAddress, "POSCustomerCard", "GetPOSCustomerCardDetails", headers, typeof(POSCustomerCardDetails)));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return finalResult;
        }
    }
}
