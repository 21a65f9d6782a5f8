/*
 * Chunked request for updated customer segments. It adds an active-segments flag and a
 * web-participation flag to the paging fields inherited from GetUpdatedDataChunkRequest.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.POSCustomers.MessageContracts
{
    [DataContract]
    public class GetUpdatedPOSCustomersSegmentsChunkRequest : GetUpdatedDataChunkRequest
    {
        [DataMember]
        public bool ActiveSegments { get; set; }

        [DataMember]
        public bool ParticipatingInWeb { get; set; }
    }
}
