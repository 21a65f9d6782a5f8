/*
 * Carries one branch's daily and month-to-date club membership purchase and renewal figures
 * against their targets. Each percent is computed on read by CalcHelper.FindPercent, with the
 * target passed first and the actual second. Each month-to-date target adds today's daily target
 * to an accumulated target. The accumulated amounts are not data members, so only the summed
 * values cross the wire.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.PrioriRate.DataContracts
{
    [DataContract]
    // all member values in the same branch per day.
    public class ClubTargetsDTO
    {
        public ClubTargetsDTO()
        { }

        [DataMember]
        public int BranchID { get; set; }

        [DataMember]
        public decimal DaliyActualClubMembershipPurchase { get; set; }
        [DataMember]
        public decimal DailyTargetClubMember { get; set; }
        /// <summary>
        /// The empty private setter keeps the member serializable. On deserialization the value is
        /// discarded and the getter recomputes it from the two daily fields.
        /// </summary>
        [DataMember]
        public decimal DaliyActualClubMembershipPurchasePercent 
        {
            get { return CalcHelper.FindPercent(this.DailyTargetClubMember, this.DaliyActualClubMembershipPurchase); }
            private set { }
        }
        [DataMember]
        public decimal DailyActualClubMembershipRenew { get; set; }
        [DataMember]
        public decimal DailyTargetClubMemberShipRenew { get; set; }
        [DataMember]
        public decimal DailyActualClubMembershipRenewPercent 
        {
            get { return CalcHelper.FindPercent(this.DailyTargetClubMemberShipRenew, this.DailyActualClubMembershipRenew); }
            private set { }
        }
        [DataMember]
        public decimal MonthlyActualClubMember { get; set; }

        // it doesn't include today
        public decimal MonthlyTargetAccumulateClubMember { get; set; }
        /// <summary>
        /// Example: an accumulated target of 300 plus a daily target of 20 reads as 320, and that
        /// value is the base for MonthlyActualClubMemberPercent.
        /// </summary>
        [DataMember]
        public decimal MonthlyClubMemberTargetAccumulateUntilToday
        { 
            get { return this.MonthlyTargetAccumulateClubMember + this.DailyTargetClubMember; }
            private set { }
        }
        [DataMember]
        public decimal MonthlyActualClubMemberPercent 
        {
            get { return CalcHelper.FindPercent(this.MonthlyClubMemberTargetAccumulateUntilToday, this.MonthlyActualClubMember); }
            private set { }
        }
        [DataMember]
        public decimal MonthlyActualClubMemberShipRenew { get; set; }

        //it doesn't include today
        public decimal MonthlyTargetAccumulateClubMemberShipRenew { get; set; }
        /// <summary>
        /// The same sum for renewals, MonthlyTargetAccumulateClubMemberShipRenew plus
        /// DailyTargetClubMemberShipRenew, which is the base for
        /// MonthlyActualClubMemberShipRenewPercent.
        /// </summary>
        [DataMember]
        public decimal MonthlyClubMemberShipRenewTargetAccumulateUntilToday
        {
            get { return this.MonthlyTargetAccumulateClubMemberShipRenew + this.DailyTargetClubMemberShipRenew; }
            private set { }
        }
        [DataMember]
        public decimal MonthlyActualClubMemberShipRenewPercent 
        {
            get { return CalcHelper.FindPercent(this.MonthlyClubMemberShipRenewTargetAccumulateUntilToday, this.MonthlyActualClubMemberShipRenew); }
            private set { }
        }
        [DataMember]
        public DateTime LastCalculatedDate { get; set; }
        [DataMember]
        public int LastCalculatedDateIntValue { get; set; }
    }
}
