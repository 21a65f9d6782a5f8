/*
 * Mobile-facing club membership with customer number, club code, name, logo, colour, validity
 * dates and flags. Its Internal* members are plain auto-properties with no conversion, so whoever
 * fills the object must also set FromDate, ToDate and IsValid from them.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.ClubMembership.DataContracts
{
    [DataContract]
    public class MobileClubMembershipDTO
    {
        /// <summary>
        /// Only the five strings start empty. Dates default to DateTime.MinValue and flags to
        /// false.
        /// </summary>
        public MobileClubMembershipDTO()
        {
            PosCustomerNumber = string.Empty;
            ClubCode = string.Empty;
            ClubName = string.Empty;
            ClubLogo = string.Empty;
            ClubColor = string.Empty;
        }

        [DataMember]
        public string PosCustomerNumber { get; set; }

        [DataMember]
        public string ClubCode { get; set; }

        [DataMember]
        public DateTime FromDate { get; set; }

        [DataMember]
        public DateTime ToDate { get; set; }

        public int InternalFromDate { get; set; }
        public int InternalToDate { get; set; }
        
        [DataMember]
        public bool IsValid { get; set; }
        public string InternalIsValid { get; set; }
        
        [DataMember]
        public string ClubName { get; set; }
        
        [DataMember]
        public string ClubLogo { get; set; }
        
        [DataMember]
        public string ClubColor { get; set; }

        [DataMember]
        public bool ManageSubClubs { get; set; }
    }
}
