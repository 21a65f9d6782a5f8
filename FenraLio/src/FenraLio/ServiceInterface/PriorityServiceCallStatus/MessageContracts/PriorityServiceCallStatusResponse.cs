/*
 * Returns one service call status together with an error code. The parameterless constructor
 * passes a success code and a new status to the two-argument constructor, so both paths set the
 * same fields.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.PriorityServiceCallStatus.DataContracts;

namespace FenraLio.ServiceInterface.PriorityServiceCallStatus.MessageContracts
{
    /// <summary>
    /// Same shape as ServiceCallStatusResult, but built on BaseApiResponse, which supplies
    /// ErrorCode.
    /// </summary>
    [DataContract]
    public class PriorityServiceCallStatusResponse : BaseApiResponse
    {
        public PriorityServiceCallStatusResponse() : this(ApiErrorCodes.Ok, new DataContracts.ServiceCallStatus())
        {
        }

        /// <summary>
        /// Assigns the arguments without checking them, so a null status passed here stays null in
        /// the response.
        /// </summary>
        public PriorityServiceCallStatusResponse(int errorCode, DataContracts.ServiceCallStatus serviceCallStatus)
        {
            ErrorCode = errorCode;
            ServiceCallStatus = serviceCallStatus;
        }
        [DataMember]
        public DataContracts.ServiceCallStatus ServiceCallStatus { get; set; }
    }
}
