/*
 * Chunked request for updated points balances that adds a club code and a points type code to what
 * GetUpdatedDataChunkRequest carries.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.Points.MessageContracts
{
    [DataContract]
    public class GetUpdatedPointsBalanceChunkRequest : GetUpdatedDataChunkRequest
    {
        #region GetUpdatedPointsBalanceChunkRequest
        [DataMember]
        public string ClubCode { get; set; }

        [DataMember]
        public string PointsTypeCode { get; set; }
        #endregion

        #region GetUpdatedPointsBalanceChunkRequest
        #endregion
    }
}
