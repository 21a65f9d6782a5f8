/*
 * Request naming a single club by code, on top of the base request fields.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.Clubs.MessageContracts
{
    [DataContract]
    public class SpecificClubRequest : BaseApiRequest
    {
        /// <summary>
        /// Starts ClubCode empty; the other constructor stores the given code as passed, null
        /// included.
        /// </summary>
        public SpecificClubRequest() : base()
        {
            ClubCode = string.Empty;
        }

        public SpecificClubRequest(UniquePOSIdentifier uniquePosIdentifier, bool compressResult, string clubCode) : base(uniquePosIdentifier, compressResult)
        {
            this.ClubCode = clubCode;
        }

        [DataMember]
        public string ClubCode { get; set; }
    }
}
