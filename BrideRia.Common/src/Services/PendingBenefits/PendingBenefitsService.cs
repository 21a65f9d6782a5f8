/*
 * Wraps the PendingBenefits server controller. Each static method makes one HTTP call through
 * HttpClient, casts the untyped reply to the expected type and rethrows any error to the caller.
 * Only the existence check uses GET; the others post a model as the body. The methods share no
 * state and need no call order.
 */
using System;
using System.Threading.Tasks;
using BrideRia.Models.Notification;
using Jalnerio.Core.Models.MobileUsers.PendingBenefits;
using Jalnerio.aNative.Core.Http;

namespace BrideRia.Common.Services.PendingBenefits
{
    public static class PendingBenefitsService
    {
        public static async Task<bool> PendingBenefitsExists(string apiAddress)
        {
            bool result;
            try
            {
                // Sends no query values. The reply is unboxed to bool, so a null reply would throw
                // here rather than count as false.
                result = (bool)await HttpClient.GetAsync(apiAddress, "PendingBenefits", "PendingBenefitsExists", null, typeof(bool));
            }
            catch (Exception e)
            {
                // Rethrowing with "throw e" keeps the exception but starts its stack trace at this
                // line.
                throw e;
            }
            return result;
        }
        /// <summary>
        /// BenefitExtraData must use the same key format that was used when the benefit was
        /// created, for example "1234#5" for a gift card.
        /// </summary>
        public static async Task<MobileUserPendingBenefitsModel> GetPendingBenefit(string apiAddress, BenefitTypeEnum benefitType, string benefitExtraData, string chainCode)
        {
            MobileUserPendingBenefitsModel result;
            try
            {
                // Only these three fields are set, so they are the whole lookup sent in the body.
                MobileUserPendingBenefitsModel model = new MobileUserPendingBenefitsModel() { BenefitType = benefitType, BenefitExtraData = benefitExtraData, ChainCode = chainCode };
                // A reference cast, so a null reply gives a null result, while a reply of another
                // type throws InvalidCastException.
                result = (MobileUserPendingBenefitsModel)await HttpClient.PostAsync(apiAddress, "PendingBenefits", "GetPendingBenefit", null, model, typeof(MobileUserPendingBenefitsModel));
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }

        /// <summary>
        /// Posts the notification message for the server to check against a pending benefit.
        /// </summary>
        public static async Task<bool> VerifyPendingBenefit(string apiAddress, NotificationMessage notificationMessage)
        {
            // Every path either assigns this or throws, so the starting false is never returned.
            bool result = false;
            try
            {
                result = (bool)await HttpClient.PostAsync(apiAddress, "PendingBenefits", "VerifyPendingBenefit", null, notificationMessage, typeof(bool));
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }

        /// <summary>
        /// Returns the server's answer; false means the server refused, while transport errors are
        /// thrown.
        /// </summary>
        public static async Task<bool> CancelPendingBenefit(string apiAddress, MobileUserPendingBenefitsModel pendingBenefit)
        {
            bool result;
            try
            {
                result = (bool)await HttpClient.PostAsync(apiAddress, "PendingBenefits", "CancelPendingBenefit", null, pendingBenefit, typeof(bool));
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }

        /// <summary>
        /// Posts the caller's whole model as the body and returns the server's bool unchanged.
        /// </summary>
        public static async Task<bool> UpdatePendingBenefit(string apiAddress, MobileUserPendingBenefitsModel pendingBenefit)
        {
            bool result;
            try
            {
                result = (bool)await HttpClient.PostAsync(apiAddress, "PendingBenefits", "UpdatePendingBenefit", null, pendingBenefit, typeof(bool));
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }
    }
}
