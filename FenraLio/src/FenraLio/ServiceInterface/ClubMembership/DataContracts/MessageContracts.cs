/*
 * Error codes for creating a club membership, sent in data contracts, plus a plain enum with two
 * general codes numbered explicitly as 1 and 2.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.Points.DataContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.ClubMembership.DataContracts
{
    /// <summary>
    /// Members have no explicit values, so they count up from None at 0 to
    /// ClubMemberNumberIsAnExistingCustomerNumber at 7; DataContract serializes each EnumMember by
    /// its name.
    /// </summary>
    [DataContract]
    public enum CreateClubMembershipErrorCodesEnum 
    {
        [EnumMember]
        None,

        [EnumMember]
        EmptyPosCustomer,

        [EnumMember]
        PosCustomerNotExistOrNotActive,

        [EnumMember]
        EmptyClub,

        [EnumMember]
        InvalidClub,

        [EnumMember]
        ClubMemberNumberBelongToDifferentCustomer,

        [EnumMember]
        NoDefaultClub,

        [EnumMember]
        ClubMemberNumberIsAnExistingCustomerNumber,




    }

    public enum GeneralClubMembershipErrorCodesEnum
    {
        CreateOrUpdatePOSCustomer = 1,
        CreateClubMembership = 2


    }
}
