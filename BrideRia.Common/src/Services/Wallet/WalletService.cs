/*
 * Wraps the server's Wallet controller: gift cards, club points as a list or as one item for the
 * mobile user, and sales coupons for all chains, for one chain, or for one club within its chain.
 * Each method builds a parameter dictionary, calls HttpClient with the controller and action
 * names, and casts the untyped result to the type it asked for. Exceptions are rethrown to the
 * caller. GetClubPoints feeds the club points page and GetSalesCoupon feeds the coupons page.
 */
using BrideRia.Models.Wallet;
using Jalnerio.aNative.Core.Http;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrideRia.Common.Services.Wallet
{
    public static class WalletService
    {
        /// <summary>
        /// Get Gift cards for a wallet user
        /// </summary>
        public static async Task<List<WalletGiftCardItem>> GetGiftCards(string apiAddress)
        {
            // The empty list is overwritten by the cast result on success and is never returned on
            // failure, since the catch rethrows.
            List<WalletGiftCardItem> result = new List<WalletGiftCardItem>();

            try
            {
                // An empty dictionary, so no query parameters are sent.
                Dictionary<string, object> dictionay = new Dictionary<string, object>();

                result = (List<WalletGiftCardItem>)await HttpClient.GetAsync(apiAddress, "Wallet", "GetGiftCards", dictionay, typeof(List<WalletGiftCardItem>));
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// Get Club Points for a wallet user
        /// </summary>
        public static async Task<List<WalletClubPointsClubItem>> GetClubPoints(string apiAddress)
        {
            List<WalletClubPointsClubItem> result = new List<WalletClubPointsClubItem>();

            try
            {
                Dictionary<string, object> dictionay = new Dictionary<string, object>();

                result = (List<WalletClubPointsClubItem>)await HttpClient.GetAsync(apiAddress, "Wallet", "GetClubPoints", dictionay, typeof(List<WalletClubPointsClubItem>));
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// Get club points of the mobile user
        /// </summary>
        public static async Task<WalletClubPointsClubItem> MobileUserClubPoints(string apiAddress)
        {
            WalletClubPointsClubItem result = new WalletClubPointsClubItem();

            try
            {
                // Uses POST with neither query parameters nor a body, and the response is a single
                // club points item, not a list.
                result = (WalletClubPointsClubItem) await HttpClient.PostAsync(apiAddress, "Wallet", "MobileUserClubPoints", null, null, typeof(WalletClubPointsClubItem));
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// Get Sales coupon for a wallet user
        /// </summary>
        public static async Task<List<WalletSalesCouponItem>> GetSalesCoupon(string apiAddress)
        {
            List<WalletSalesCouponItem> result = new List<WalletSalesCouponItem>();

            try
            {
                Dictionary<string, object> dictionay = new Dictionary<string, object>();

                // The server action behind this method is named
                // GetCouponEligibilitiesForAllChains.
                result = (List<WalletSalesCouponItem>)await HttpClient.GetAsync(apiAddress, "Wallet", "GetCouponEligibilitiesForAllChains", dictionay, typeof(List<WalletSalesCouponItem>));
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }


        /// <summary>
        /// Get Sales coupon for a wallet user depending on a specific Chain
        /// </summary>
        /// <param name="chainCode"> Chain Code</param>
        public static async Task<List<WalletSalesCouponItem>> GetCouponEligibilitiesForSpecificChain(string chainCode, string apiAddress)
        {
            // Here chainCode comes before apiAddress, unlike the earlier methods, so callers must
            // pass the arguments in this order.
            List<WalletSalesCouponItem> result = new List<WalletSalesCouponItem>();

            try
            {
                Dictionary<string, object> parametersDictionary = new Dictionary<string, object>
                {
                    {"chainCode", chainCode}
                };
                result = (List<WalletSalesCouponItem>)await HttpClient.GetAsync(apiAddress, "Wallet", "GetCouponEligibilitiesForSpecificChain", parametersDictionary, typeof(List<WalletSalesCouponItem>));
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// Get Sales coupon for a wallet user depending on a specific club and its chain
        /// </summary>
        /// <param name="chainCode"> Chain Code</param>
        /// <param name="clubCode"> Club Code</param>
        public static async Task<List<WalletSalesCouponItem>> GetCouponEligibilitiesForSpecificClub(string chainCode, string clubCode, string apiAddress)
        {
            // Same parameter order as the chain variant, with apiAddress last.
            List<WalletSalesCouponItem> result = new List<WalletSalesCouponItem>();

            try
            {
                Dictionary<string, object> parametersDictionary = new Dictionary<string, object>
                {
                    {"chainCode", chainCode},
                    {"clubCode", clubCode}
                };
                // Sends both the chain code and the club code, the same pair the coupons screen
                // compares when filtering by club.
                result = (List<WalletSalesCouponItem>)await HttpClient.GetAsync(apiAddress, "Wallet", "GetCouponEligibilitiesForSpecificClub", parametersDictionary, typeof(List<WalletSalesCouponItem>));
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }
    }
}
