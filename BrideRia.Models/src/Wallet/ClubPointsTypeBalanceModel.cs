/*
 * Holds one points balance for a club: the chain and club descriptions, the club logo, the total
 * points, and which points type they belong to.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Wallet
{
    [DataContractAttribute]
    public class ClubPointsTypeBalanceModel
    {
        [DataMember]
        public string ChainDescription { get; set; }
        [DataMember]
        public string ClubDescription { get; set; }
        [DataMember]
        public string ClubLogo { get; set; }
        [DataMember]
        public decimal TotalPoints { get; set; }
        [DataMember]
        public string PointsTypeCode { get; set; }
        [DataMember]
        public string PointsTypeDescription { get; set; }
    }
}
