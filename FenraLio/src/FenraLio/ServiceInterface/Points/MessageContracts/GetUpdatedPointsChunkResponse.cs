/*
 * Returns one chunk of updated points as a list or as compressed bytes, with the chunk number, a
 * last-chunk flag and a from date-time; its members and constructors match the balance chunk
 * response.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using FenraLio.ServiceInterface.Points.DataContracts;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.Points.MessageContracts
{
    [DataContract]
    public class GetUpdatedPointsChunkResponse : BaseApiResponse
    {
        #region GetUpdatedPointsChunkResponse
        [DataMember]
        public List<PointsPerPointsTypeDetails> Points { get; set; }

        [DataMember]
        public byte[] CompressedPoints { get; set; }

        [DataMember]
        public DateTime FromDateTime { get; set; }

        [DataMember]
        public int ChunkNumber { get; set; }

        [DataMember]
        public bool IsLastChunk { get; set; }
        #endregion

        #region GetUpdatedPointsChunkResponse

        /// <summary>
        /// A newly built response reports ApiErrorCodes.Ok with an empty points list.
        /// </summary>
        public GetUpdatedPointsChunkResponse() : this(ApiErrorCodes.Ok, new List<PointsPerPointsTypeDetails>())
        {
        }

        /// <summary>
        /// Points is stored as given, so passing null leaves it null; the other chunk members keep
        /// their defaults.
        /// </summary>
        public GetUpdatedPointsChunkResponse(int errorCode, List<PointsPerPointsTypeDetails> points)
        {
            ErrorCode = errorCode;
            Points = points;
        }

        #endregion
    }
}
