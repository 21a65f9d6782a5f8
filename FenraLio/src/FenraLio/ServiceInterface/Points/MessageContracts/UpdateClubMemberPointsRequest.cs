/*
 * Requests a change to a club member's points. It carries the customer number, a club code, a flag
 * for adding to the default club, a reference, the points per type and an integer action source.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.POSCustomers.DataContracts;
using FenraLio.ServiceInterface.Points.DataContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.Points.MessageContracts
{
    [DataContract]
    public class UpdateClubMemberPointsRequest : BaseApiRequest
    {
        #region UpdateClubMemberPointsRequest
        [DataMember]
        public string PosCustomerNumber { get; set; }

        [DataMember]
        public string ClubCode { get; set; }

        [DataMember]
        public bool AddToDefaultClub { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public List<PointsPerType> PointsPerType { get; set; }

        [DataMember]
        public int ActionSource { get; set; }
        #endregion

        #region UpdateClubMemberPointsRequest

        public UpdateClubMemberPointsRequest()
        {
            // Only this constructor sets the strings to empty; the other constructor leaves them
            // null, and PointsPerType is null under both.
            PosCustomerNumber = string.Empty;
            ClubCode = string.Empty;
            Reference = string.Empty;
        }

        /// <summary>
        /// Hands the POS identifier and the compression flag to BaseApiRequest.
        /// </summary>
        public UpdateClubMemberPointsRequest(UniquePOSIdentifier uniquePosIdentifier, bool compressResult) : base(uniquePosIdentifier, compressResult)
        {
        }
        #endregion
    }
}
