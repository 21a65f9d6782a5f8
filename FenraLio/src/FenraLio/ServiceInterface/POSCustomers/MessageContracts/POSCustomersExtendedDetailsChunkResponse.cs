/*
 * Adds chunk paging to the list-based extended details response. Its implicit constructor runs the
 * base parameterless one, so each new chunk starts with ApiErrorCodes.Ok and an empty list.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.POSCustomers.MessageContracts
{
    [DataContract]
    public class POSCustomersExtendedDetailsChunkResponse : POSCustomersExtendedDetailsResponse
    {
        [DataMember]
        public DateTime FromDateTime { get; set; }

        [DataMember]
        public int ChunkNumber { get; set; }
        
        [DataMember]
        public bool IsLastChunk { get; set; }
    }
}
