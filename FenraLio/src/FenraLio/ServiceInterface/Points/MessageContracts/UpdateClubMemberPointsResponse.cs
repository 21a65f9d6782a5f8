/*
 * Response to a club member points update; it declares no members, so it carries only what
 * BaseApiResponse defines.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.Points.MessageContracts
{
    [DataContract]
    public class UpdateClubMemberPointsResponse : BaseApiResponse
    {
        #region UpdateClubMemberPointsResponse
        #endregion

        #region UpdateClubMemberPointsResponse
        #endregion
    }
}
