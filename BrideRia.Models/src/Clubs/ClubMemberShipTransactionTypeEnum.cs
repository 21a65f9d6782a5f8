/*
 * Data contract enum of club membership transaction types, 0 to 2; Add and NewConnection equal
 * Purchase, MembershipRenewal and Fail equal Renew, Present equals ExtendValidity.
 */
using BrideRia.Models.POSCustomers;
using FenraLio.ServiceInterface;
using System.Runtime.Serialization;

namespace BrideRia.Models.Clubs
{
    [DataContract]
    public enum ClubMemberShipTransactionTypeEnum
    {
        [EnumMember]
        Purchase = 0,
        Add = Purchase,
        NewConnection = Purchase,
        [EnumMember]
        Renew = 1,
        MembershipRenewal = Renew,
        Fail = Renew,
        [EnumMember]
        ExtendValidity = 2,
        Present = ExtendValidity,
    }
}
