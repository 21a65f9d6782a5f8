/*
 * Response carrying the list of service call types and an error code, plus a separate byte array
 * for a compressed form of that list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.PriorityServiceCallStatus.DataContracts;

namespace FenraLio.ServiceInterface.PriorityServiceCallStatus.MessageContracts
{
    [DataContract]
    public class ServiceCallTypesResponse : BaseApiResponse
    {
        /// <summary>
        /// Sets nothing, so the list and the compressed array both stay null until they are
        /// assigned.
        /// </summary>
        public ServiceCallTypesResponse()
        {
        }

        public ServiceCallTypesResponse(int errorCode, List<FenraLio.ServiceInterface.PriorityServiceCallStatus.DataContracts.ServiceCallTypes> serviceCallTypes)
        {
            ErrorCode = errorCode;
            ServiceCallTypes = serviceCallTypes;
        }

        [DataMember]
        public List<FenraLio.ServiceInterface.PriorityServiceCallStatus.DataContracts.ServiceCallTypes> ServiceCallTypes { get; set; }
        [DataMember]
        public byte[] CompressedServiceCallTypes { get; set; }
    }
}
