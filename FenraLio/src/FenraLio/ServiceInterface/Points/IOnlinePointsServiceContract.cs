/*
 * Defines a WCF contract whose two chunked reads return changed point records and changed
 * balances, and whose one write changes a club member's points.
 */
using System.ServiceModel;
using FenraLio.ServiceInterface.Points.MessageContracts;

namespace FenraLio.ServiceInterface.Points
{
    /// <summary>
    /// Incremental points sync in chunks, plus the single points update operation.
    /// </summary>
    public interface IOnlinePointsServiceContract : IContract
    {
        [OperationContract]
        GetUpdatedPointsChunkResponse GetUpdatedPointsChunk(GetUpdatedPointsChunkRequest getUpdatedPointsChunkRequest);

        /// <summary>
        /// Balances are paged separately from GetUpdatedPointsChunk and use their own request and
        /// response types.
        /// </summary>
        [OperationContract]
        GetUpdatedPointsBalanceChunkResponse GetUpdatedPointsBalanceChunk(GetUpdatedPointsBalanceChunkRequest getUpdatedPointsBalanceChunkRequest);

        [OperationContract]
        UpdateClubMemberPointsResponse UpdateClubMemberPoints(UpdateClubMemberPointsRequest updateClubMemberPointsRequest);
    }
}
