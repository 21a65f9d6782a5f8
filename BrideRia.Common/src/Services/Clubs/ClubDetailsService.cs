/*
 * Static wrappers over the HTTP client for club screens. One posts a club model to
 * Wallet/GetMobileUserClubPoints to read the user's points in that club. The other two send a GET
 * with a chain code to read the chain's active campaigns and the user's customer segments. Each
 * casts the server response to its expected type and rethrows any error, so callers must handle
 * failures.
 */
using FenraLio.ServiceInterface.POSCustomerSegments.DataContracts;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BrideRia.Models.MobileUserClubs;
using BrideRia.Models.Wallet;
using Jalnerio.aNative.Core.Http;

namespace BrideRia.Common.Services.Clubs
{
    public static class ClubDetailsService
    {
        #region Web services calls

        public static async Task<WalletClubPointsClubItem> GetMobileUserClubPoints(string apiAddress, MobileUserClubModel mobileUserClubModel)
        {
            WalletClubPointsClubItem result = null;

            try
            {
                // The parameter dictionary stays empty because the club model travels in the
                // request body.
                var parameters = new Dictionary<string, object>();

                result = (WalletClubPointsClubItem)await HttpClient.PostAsync(apiAddress, "Wallet", "GetMobileUserClubPoints", parameters, mobileUserClubModel, typeof(WalletClubPointsClubItem));
            }
            catch (System.Exception ex)
            {

                throw ex;
            }

            return result;
        }

        public static async Task<List<string>> GetActiveCampaigns(string apiAddress, string chainCode)
        {
            List<string> result = new List<string>();
            try
            {
                var parameters = new Dictionary<string, object>();

                // The chain code is the only query parameter, so campaigns are scoped to one
                // retail chain.
                parameters.Add("chainCode", chainCode);

                result = (List<string>)await HttpClient.GetAsync(apiAddress, "MobileCampaigns", "GetActiveCampaigns", parameters, typeof(List<string>));
            }
            catch (System.Exception ex)
            {

                throw ex;
            }

            return result;
        }

        /// <summary>
        /// Returns the segment details the server reports for this chain; the empty list created
        /// first is replaced by the cast response.
        /// </summary>
        public static async Task<List<POSCustomerSegmentsDetails>> GetMobileUserSegments(string apiAddress, string chainCode)
        {
            List<POSCustomerSegmentsDetails> result = new List<POSCustomerSegmentsDetails>();
            try
            {
                var parameters = new Dictionary<string, object>();

                parameters.Add("chainCode", chainCode);

                result = (List<POSCustomerSegmentsDetails>)await HttpClient.GetAsync(apiAddress, "MobileUserSegments", "GetMobileUserSegments", parameters, typeof(List<POSCustomerSegmentsDetails>));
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
