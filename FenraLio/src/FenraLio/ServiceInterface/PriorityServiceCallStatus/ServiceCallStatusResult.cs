/*
 * Result pairing one ServiceCallStatus with an error code. It implements IBaseApiResponse directly
 * rather than deriving from BaseApiResponse, so it declares its own ErrorCode.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.PriorityServiceCallStatus
{
    [DataContract]
    public class ServiceCallStatusResult : IBaseApiResponse
    {
        /// <summary>
        /// Defaults to ApiErrorCodes.Ok and a new status whose update date is the current time.
        /// </summary>
        public ServiceCallStatusResult() : this(ApiErrorCodes.Ok, new DataContracts.ServiceCallStatus())
        {
        }

        public ServiceCallStatusResult(int errorCode, DataContracts.ServiceCallStatus serviceCallStatus)
        {
            ErrorCode = errorCode;
            ServiceCallStatus = serviceCallStatus;
        }
        [DataMember]
        public int ErrorCode { get; set; }
        [DataMember]
        public DataContracts.ServiceCallStatus ServiceCallStatus { get; set; }
    }
}
