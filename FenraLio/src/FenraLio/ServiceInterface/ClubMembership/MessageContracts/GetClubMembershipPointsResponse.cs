/*
 * Response wrapping one PointsPerPointsTypeDetails object alongside the base error fields.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.Points.DataContracts;

namespace FenraLio.ServiceInterface.ClubMembership.MessageContracts
{
    [DataContract]
    public class GetClubMembershipPointsResponse : BaseApiResponse
    {
        [DataMember]
        public PointsPerPointsTypeDetails PointsPerPointsTypeDetails { get; set; }

        /// <summary>
        /// Stores the given reference as passed, null included.
        /// </summary>
        public GetClubMembershipPointsResponse(PointsPerPointsTypeDetails pointsPerPointsTypeDetails)
        {
            this.PointsPerPointsTypeDetails = pointsPerPointsTypeDetails;
        }
        /// <summary>
        /// Leaves PointsPerPointsTypeDetails null.
        /// </summary>
        public GetClubMembershipPointsResponse()
        {
        }
    }
}
