namespace BrideRia.Common.Services.NotificationRequest
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Jalnerio.aNative.Core.Http;
    using BrideRia.Models;
    using BrideRia.Models.Notification;
    using BrideRia.Models.Wallet;
	using BrideRia.Models.Payments.Transaction;

	/// <summary>
	/// Provides the remote calls that answer verification requests.
	/// </summary>
	public static class VerificationRequestService
    {
        /// <summary>
		/// Verify an authentication request on the remote server
		/// </summary>
		/// <returns> True if the operation has succeded </returns>
		public static async Task<bool> VerifyAuthentication(string apiAddress, NotificationMessage request)
        {
            bool isVerified = false;
            try
            {
				// Every call here posts the notification message as the body to the
				// PosAuthentication controller. Exceptions are rethrown to the caller, which shows
				// the failure.
				isVerified = (bool)await HttpClient.PostAsync(apiAddress, "PosAuthentication", "VerifyAuthenticationRequest", null, request, typeof(bool));
			}
			catch (Exception e)
            {
                // "throw e" resets the stack trace, so logged errors point here and not at
                // HttpClient.
                throw e;
            }
			return isVerified;
		}

        /// <summary>
		/// Cancel an authentication request on the remote server
		/// </summary>
		/// <returns> True if the operation has succeded </returns>
		public static async Task<bool> CancelAuthenticationRequest(string apiAddress, NotificationMessage request)
        {
            bool isVerified = false;
            try
            {
				// The returned flag is ignored by DenyRequest, its only caller shown; only
				// exceptions are logged.
				isVerified = (bool)await HttpClient.PostAsync(apiAddress, "PosAuthentication", "CancelAuthenticationRequest", null, request, typeof(bool));
			}
			catch (Exception e)
            {
                throw e;
            }
			return isVerified;
		}


        /// <summary>
		/// Verify a payment request with the selected payment method
		/// </summary>
		/// <returns> The transaction result </returns>
		public static async Task<BrideRiaTransactionResult> VerifyPayment(string apiAddress, MobileUserPaymentTypeEnum paymentType, string paymentTypeCode, NotificationMessage request)
        {
            BrideRiaTransactionResult result = null;
            try
            {
                // paymentType and paymentTypeCode are sent as named parameters, with the
                // notification message as the body.
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("paymentType", paymentType);
                parameters.Add("paymentTypeCode", paymentTypeCode);
				result = (BrideRiaTransactionResult)await HttpClient.PostAsync(apiAddress, "PosAuthentication", "VerifyPayment", parameters, request, typeof(BrideRiaTransactionResult));
			}
			catch (Exception e)
            {
                throw e;
            }
			return result;
		}

        /// <summary>
		/// Verify a payment cancellation request
		/// </summary>
		/// <returns> The transaction result </returns>
		public static async Task<BrideRiaTransactionResult> VerifyCancelPayment(string apiAddress, MobileUserPaymentTypeEnum paymentType, NotificationMessage request)
        {
            BrideRiaTransactionResult result = null;
            try
            {
                // Cancelling sends only the payment type; no card code is needed.
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("paymentType", paymentType);
				result = (BrideRiaTransactionResult)await HttpClient.PostAsync(apiAddress, "PosAuthentication", "VerifyCancelPayment", parameters, request, typeof(BrideRiaTransactionResult));
			}
			catch (Exception e)
            {
                throw e;
            }
			return result;
		}

        /// <summary>
		/// Deny a payment request on the remote server
		/// </summary>
		/// <returns> True if the operation has succeded </returns>
		public static async Task<bool> DenyPaymentRequest(string apiAddress, NotificationMessage request)
        {
            bool result = false;
            try
            {
				// Used for all three payment mailing types, "005", "006" and "007".
				result = (bool)await HttpClient.PostAsync(apiAddress, "PosAuthentication", "DenyPaymentRequest", null, request, typeof(bool));
			}
			catch (Exception e)
            {
                throw e;
            }
			return result;
		}
	}
}
