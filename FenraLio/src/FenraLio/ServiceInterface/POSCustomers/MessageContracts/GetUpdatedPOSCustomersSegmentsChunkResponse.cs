/*
 * Response contract for one chunk of customer segments. ChunkNumber and IsLastChunk mark the
 * paging, and the segments can travel as a plain list or as a compressed byte array. The
 * parameterless constructor chains to the two-argument one with ApiErrorCodes.Ok and an empty
 * list, so a default response holds no null list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.POSCustomers.DataContracts;
using FenraLio.ServiceInterface.POSCustomerSegments.DataContracts;

namespace FenraLio.ServiceInterface.POSCustomers.MessageContracts
{
    [DataContract]
    public class GetUpdatedPOSCustomersSegmentsChunkResponse : BaseApiResponse
    {
        public GetUpdatedPOSCustomersSegmentsChunkResponse()
            : this(ApiErrorCodes.Ok, new List<POSCustomerSegmentsDetails>())
        {
        }

        /// <summary>
        /// Keeps the given list reference as is; null stays null, and the compressed array is left
        /// unset.
        /// </summary>
        public GetUpdatedPOSCustomersSegmentsChunkResponse(int errorCode, List<POSCustomerSegmentsDetails> posCustomerSegmentsDetails)
        {
            ErrorCode = errorCode;
            POSCustomerSegments = posCustomerSegmentsDetails;
        }

        [DataMember]
        public List<POSCustomerSegmentsDetails> POSCustomerSegments { get; set; }

        [DataMember]
        public byte[] CompressedPOSCustomerSegments { get; set; }

        [DataMember]
        public int ChunkNumber { get; set; }

        [DataMember]
        public bool IsLastChunk { get; set; }
    }
}
