using System.ServiceModel;
using FenraLio.ServiceInterface.Clubs.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.Clubs
{
    /// <summary>
    /// Club data contract. It offers an incremental update over all clubs and a lookup of one club
    /// by request.
    /// </summary>
    public interface IClubsServiceContract: IContract
    {
        /// <summary>
        /// Get the items for update on the Cross Sale since the time given on the request.
        /// </summary>
        /// <param name="updatedClubsRequest">The request containing all parameters regarding the update request.</param>
        /// <returns>Response contains a collection of clubs items.</returns>
        [OperationContract]
        ClubsResponse GetUpdatedClubs(GetUpdatedDataRequest updatedClubsRequest);

        /// <summary>
        /// Fetches a single club through SpecificClubRequest. It reuses ClubsResponse, so the
        /// result is still a collection.
        /// </summary>
        [OperationContract]
        ClubsResponse GetClub(SpecificClubRequest specificClubRequest);
    }
}
