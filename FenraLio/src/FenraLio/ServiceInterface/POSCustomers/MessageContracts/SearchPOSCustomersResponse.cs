/*
 * Response for a customer search that holds the result list and an error message. Both shorter
 * constructors chain into the three-argument one: the parameterless one passes ApiErrorCodes.Ok
 * and an empty list, and the two-argument one passes an empty message. Every construction path
 * therefore writes JalnerioError.ErrorMessage.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.POSCustomers.DataContracts;

namespace FenraLio.ServiceInterface.POSCustomers.MessageContracts
{
    [DataContract]
    public class SearchPOSCustomersResponse : BaseApiResponse
    {
        public SearchPOSCustomersResponse()
            : this(ApiErrorCodes.Ok, new List<SearchPOSCustomerResult>())
        {
        }

        public SearchPOSCustomersResponse(int errorCode, List<SearchPOSCustomerResult> searchPosCustomersResult)
            : this(errorCode, searchPosCustomersResult, String.Empty)
        {
        }

        /// <summary>
        /// Writes the message into the JalnerioError object provided by the base response. That
        /// object must already exist when this constructor runs.
        /// </summary>
        public SearchPOSCustomersResponse(int errorCode, List<SearchPOSCustomerResult> searchPosCustomersResult, string errorMessage)
        {
            // The error code is set first; the next line dereferences JalnerioError, so if it is
            // null a NullReferenceException is thrown before the result list is stored.
            ErrorCode = errorCode;
            JalnerioError.ErrorMessage = errorMessage;
            // The list reference is kept as given, and a null list is not replaced.
            SearchPosCustomersResult = searchPosCustomersResult;
        }

        [DataMember]
        public List<SearchPOSCustomerResult> SearchPosCustomersResult { get; set; }
    }
}
