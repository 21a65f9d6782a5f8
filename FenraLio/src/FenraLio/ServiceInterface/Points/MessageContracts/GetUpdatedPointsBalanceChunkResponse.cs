/*
 * Returns one chunk of points balances, either as a list or as a compressed byte array, together
 * with the chunk's number, a last-chunk flag and a from date-time.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;
using FenraLio.ServiceInterface.Points.DataContracts;

namespace FenraLio.ServiceInterface.Points.MessageContracts
{
    [DataContract]
    public class GetUpdatedPointsBalanceChunkResponse : BaseApiResponse
    {
        #region GetUpdatedPointsBalanceChunkResponse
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

        #region GetUpdatedPointsBalanceChunkResponse

        /// <summary>
        /// Chains to the two-argument constructor with ApiErrorCodes.Ok and an empty list, so a new
        /// response reads as success with no points.
        /// </summary>
        public GetUpdatedPointsBalanceChunkResponse() : this(ApiErrorCodes.Ok, new List<PointsPerPointsTypeDetails>())
        {
        }

        /// <summary>
        /// Stores the list as given, so passing null leaves Points null; CompressedPoints stays
        /// null, FromDateTime MinValue, ChunkNumber 0 and IsLastChunk false.
        /// </summary>
        public GetUpdatedPointsBalanceChunkResponse(int errorCode, List<PointsPerPointsTypeDetails> points)
        {
            ErrorCode = errorCode;
            Points = points;
        }

        #endregion
    }
}
