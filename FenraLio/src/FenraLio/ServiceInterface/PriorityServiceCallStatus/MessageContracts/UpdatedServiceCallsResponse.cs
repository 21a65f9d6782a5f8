/*
 * Response carrying a list of UpdatedServiceCalls and an error code, plus a byte array for a
 * compressed form. A separate constructor builds error replies that carry a message instead of
 * data.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.PriorityServiceCallStatus.DataContracts;

namespace FenraLio.ServiceInterface.PriorityServiceCallStatus.MessageContracts
{
    [DataContract]
    public class UpdatedServiceCallsResponse : BaseApiResponse
    {
        /// <summary>
        /// Sets nothing, so UpdatedServiceCalls and CompressesUpdatedServiceCalls stay null.
        /// </summary>
        public UpdatedServiceCallsResponse()
        {
        }

        /// <summary>
        /// Stores the caller's list reference, not a copy, so later changes to that list show in
        /// the response.
        /// </summary>
        public UpdatedServiceCallsResponse(int errorCode, List<UpdatedServiceCalls> updatedServiceCalls)
        {
            ErrorCode = errorCode;
            UpdatedServiceCalls = updatedServiceCalls;
        }

        /// <summary>
        /// Error-only constructor. It leaves the list null and writes the message into JalnerioError
        /// from the base class.
        /// </summary>
        public UpdatedServiceCallsResponse(int errorCode, string errorMessage)
        {
            ErrorCode = errorCode;
            JalnerioError.ErrorMessage = errorMessage;
        }

        [DataMember]
        public List<UpdatedServiceCalls> UpdatedServiceCalls { get; set; }
        [DataMember]
        public byte[] CompressesUpdatedServiceCalls { get; set; }
    }
}
