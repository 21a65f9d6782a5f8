/*
 * Serializable result of a mobile authentication request operation: a result code, the request id
 * and status, and a list of requests that the constructor leaves null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.MobileAuthentication.DataContracts
{
    [DataContract]
    public class MobileAuthenticationRequestResponseDTO
    {
        public MobileAuthenticationRequestResponseDTO()
        {
        }

        [DataMember]
        public int AuthenticationRequestOperationResult { get; set; }

        [DataMember]
        public string AuthenticationRequestId { get; set; }

        [DataMember]
        public int AuthenticationRequestStatusId { get; set; }

        [DataMember]
        public List<MobileAuthenticationRequestDTO> MobileAuthenticationRequests { get; set; }
    }
}
