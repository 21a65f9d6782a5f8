/*
 * Sums up one club in a wallet: the user's club, total points with a breakdown by points type, and
 * coupon eligibility. TotalCouponEligibility is an int, while TotalUsedCouponEligibility is a
 * decimal. No constructor sets the points type list, so it is null until assigned.
 */
using FenraLio.ServiceInterface.Points.DataContracts;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BrideRia.Models.Wallet
{
    [DataContractAttribute]
    public class WalletClubPointsClubItem
    {
        #region --Properties--
        #region --Parents--
        [DataMember]
        public MobileUserClubs.MobileUserClubModel MobileUserClub { get; set; }
        [DataMember]
        public decimal TotalPoints { get; set; }
        [DataMember]
        public List<PointsPerPointsTypeBalance> PointsTypeBalance { get; set; }
        #endregion

        #region --CouponEligibility------
        [DataMember]
        public int TotalCouponEligibility { get; set; }
        [DataMember]
        public decimal TotalUsedCouponEligibility { get; set; }
        #endregion
        #endregion
    }


}
