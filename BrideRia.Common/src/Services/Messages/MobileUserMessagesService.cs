/*
 * Wraps the MobileUserMessages server endpoints as static async calls. Each call builds its
 * parameters and calls the framework HttpClient with the API address, controller and action names.
 * It then casts the untyped result to the expected type. Any exception is rethrown to the caller.
 * Reads and status updates use GetAsync with query parameters, while hiding posts the ID list as
 * the request body.
 */
namespace BrideRia.Common.Services.Messages
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
	using Jalnerio.aNative.Core.Http;
	using BrideRia.Models;
    using BrideRia.Models.MobileUserMailing;

	/// <summary>
	/// Provide the services that needed to manipulate the messages
	/// </summary>
	public static class MobileUserMessagesService
    {
        /// <summary>
        /// Sends no parameters; the response is cast to List&lt;MobileUserMailingModel&gt;, so a
        /// response of another type throws and propagates like any other error.
        /// </summary>
        public static async Task<List<MobileUserMailingModel>> GetMessages(string apiAddress)
        {
            List<MobileUserMailingModel> messages = new List<MobileUserMailingModel>();
            try
            {
				Dictionary<string, object> parameters = new Dictionary<string, object>();
				messages = (List<MobileUserMailingModel>)await HttpClient.GetAsync(apiAddress, "MobileUserMessages", "GetMessages", parameters, typeof(List<MobileUserMailingModel>));
			}
			catch (Exception e)
            {
                throw e;
            }
            return messages;
        }


        /// <summary>
        ///  Update the favourite status on the remote server.
        /// </summary>
        /// <param name="message"> Message that its favourite status has changed  </param>
        public static async Task<bool> UpdateMessageFavoriteStatus(MobileUserMailingModel message, string apiAddress)
        {
            bool isSucceeded;
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("mailingID", message.MailingID);
                parameters.Add("isFavorite", message.IsFavorite);

				isSucceeded = (bool)await HttpClient.GetAsync(apiAddress, "MobileUserMessages", "UpdateMessageFavoriteStatus", parameters, typeof(bool));
			}
			catch (Exception e)
            {
                throw e;
            }
            return isSucceeded;
        }

        /// <summary>
        ///  Update the read status on the remote server.
        /// </summary>
        /// <param name="message"> Message that has been read  </param>
        /// <param name="apiAddress"> Server address to call the service on  </param>
        public static async Task<bool> UpdateMessageStatusAsRead(MobileUserMailingModel message, string apiAddress)
        {
            bool isSucceeded;
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("mailingID", message.MailingID);

				isSucceeded = (bool)await HttpClient.GetAsync(apiAddress, "MobileUserMessages", "UpdateMessageStatusAsRead", parameters, typeof(bool));
			}
			catch (Exception e)
            {
                throw e;
            }
            return isSucceeded;
        }

        /// <summary>
        ///  Update the hidden status on the remote server.
        /// </summary>
        public static async Task<List<MobileUserMailingModel>> HiddenMessageStatus(List<int> hiddenMessages, string apiAddress)
        {
            List<MobileUserMailingModel> remainingMessages = new List<MobileUserMailingModel>();
            try
            {
                remainingMessages = (List<MobileUserMailingModel>)await HttpClient.PostAsync(apiAddress, "MobileUserMessages", "UpdateMessageHiddenStatus", null, hiddenMessages, typeof(List<MobileUserMailingModel>));
			}
			catch (Exception e)
            {
                throw e;
            }
            return remainingMessages;
        }

        /// <summary>
        /// The initial 0 is replaced by the response, which is unboxed to int and so must arrive as
        /// a boxed int.
        /// </summary>
        public static async Task<int> GetNewMessagesCount(string apiAddress)
        {
            int newMessageCount = 0;
            try
            {
                newMessageCount = (int)await HttpClient.GetAsync(apiAddress, "MobileUserMessages", "GetNewMessagesCount", null, typeof(int));

			}
			catch (Exception e)
            {
                throw e;
            }
            return newMessageCount;
        }
    }
}
