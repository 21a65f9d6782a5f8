/*
 * Response carrying the list of service types and an error code, plus a separate byte array for a
 * compressed form of that list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.PriorityServiceCallStatus.DataContracts;

namespace FenraLio.ServiceInterface.PriorityServiceCallStatus.MessageContracts
{
    [DataContract]
    public class ServtypesResponse : BaseApiResponse
    {
        /// <summary>
        /// Leaves Servtypes and CompressedServtypes null. Only the second constructor fills the
        /// list and the error code.
        /// </summary>
        public ServtypesResponse()
        {
        }

        public ServtypesResponse(int errorCode, List<FenraLio.ServiceInterface.PriorityServiceCallStatus.DataContracts.Servtypes> servtypes)
        {
            ErrorCode = errorCode;
            Servtypes = servtypes;
        }

        [DataMember]
        public List<FenraLio.ServiceInterface.PriorityServiceCallStatus.DataContracts.Servtypes> Servtypes { get; set; }
        [DataMember]
        public byte[] CompressedServtypes { get; set; }
    }
}
