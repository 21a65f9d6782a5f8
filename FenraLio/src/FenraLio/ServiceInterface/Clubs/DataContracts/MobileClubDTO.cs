using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Clubs.DataContracts
{
    /// <summary>
    /// Club shape for mobile clients; the Internal fields here are plain storage and are not
    /// synchronised with the typed properties.
    /// </summary>
    [DataContract]
    public class MobileClubDTO
    {
        public MobileClubDTO()
        {
            ClubCode = string.Empty;
            ClubDescription = string.Empty;
        }

        [DataMember]
        public string ClubCode { get; set; }

        [DataMember]
        public string ClubDescription { get; set; }

        [DataMember]
        public DateTime FromDate { get; set; }

        [DataMember]
        public DateTime ToDate { get; set; }

        /// <summary>
        /// Unlike Club, these do not convert to or from FromDate and ToDate; setting one leaves the
        /// DateTime untouched.
        /// </summary>
        public int InternalFromDate { get; set; }
        public int InternalToDate { get; set; }

        [DataMember]
        public int MonthsForPointsUsage { get; set; }

        [DataMember]
        public bool ManageSubClubs { get; set; }

        public string InternalManageSubClubs { get; set; }
    }
}
