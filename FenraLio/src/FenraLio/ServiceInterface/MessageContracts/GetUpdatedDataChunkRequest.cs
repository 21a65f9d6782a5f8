/*
 * Extends the updated-data request, which holds a from-date, with a chunk number.
 */
using System;
using System.Runtime.Serialization;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.MessageContracts
{
    [DataContract]
    public class GetUpdatedDataChunkRequest : GetUpdatedDataRequest
    {
        #region Constructors

        public GetUpdatedDataChunkRequest()
        {
        }

        /// <summary>
        /// Asks for chunk 0 by forwarding to the four-argument constructor.
        /// </summary>
        public GetUpdatedDataChunkRequest(UniquePOSIdentifier uniquePOSIdentifier, bool compressResult, DateTime fromDateTime)
            : this(uniquePOSIdentifier, compressResult, fromDateTime, 0)
        {
        }

        /// <summary>
        /// The base constructor stores the identifier, the flag and the from-date; only the chunk
        /// number is set here.
        /// </summary>
        public GetUpdatedDataChunkRequest(UniquePOSIdentifier uniquePOSIdentifier, bool compressResult, DateTime fromDateTime, int chunkNumber)
            : base(uniquePOSIdentifier, compressResult, fromDateTime)
        {
            ChunkNumber = chunkNumber;
        }

        #endregion

        [DataMember]
        public int ChunkNumber { get; set; }
    }
}
