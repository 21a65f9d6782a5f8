/*
 * Returns segment details as a list and as a separate compressed byte array.
 */
namespace FenraLio.ServiceInterface.Segments.MessageContracts
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using FenraLio.ServiceInterface.MessageContracts;
    using FenraLio.ServiceInterface.Segments.DataContracts;

    [DataContract]
    public class GetUpdatedSegmentsResponse : BaseApiResponse
    {
        /// <summary>
        /// A new response starts with ErrorCode set to ApiErrorCodes.Ok and an empty, non-null
        /// list, while the compressed bytes stay null.
        /// </summary>
        public GetUpdatedSegmentsResponse()
        {
            this.ErrorCode = ApiErrorCodes.Ok;
            this.SegmentsDetails = new List<SegmentDetails>();
        }

        [DataMember]
        public byte[] CompressedSegmentsDetails { get; set; }

        [DataMember]
        public List<SegmentDetails> SegmentsDetails { get; set; }
    }

}
