/*
 * Chunked request for updated points that adds a club code and a points type code to what
 * GetUpdatedDataChunkRequest carries.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.Points.MessageContracts
{
    [DataContract]
    public class GetUpdatedPointsChunkRequest:GetUpdatedDataChunkRequest
    {
        #region GetUpdatedPointsChunkRequest
        [DataMember]
        public string ClubCode { get; set; }

        [DataMember]
        public string PointsTypeCode { get; set; }
        #endregion

        #region GetUpdatedPointsChunkRequest
        #endregion
    }
}
