/*
 * Extends the shared transaction payload with a club code and a ClubMemberShipTransactionTypeEnum
 * value.
 */
namespace BrideRia.Models.Payments.Transaction
{
    using System.Runtime.Serialization;
    using BrideRia.Models.Clubs;
    using BrideRia.Models.MobileUserClubs;

    [DataContract]
    public class ClubMemberShipTransactionModel : TransactionModel
    {
        [DataMember]
        public string ClubCode { get; set; }

        [DataMember]
        public ClubMemberShipTransactionTypeEnum ClubMemberShipTransactionType { get; set; }
    }
}
