/*
 * Carries one branch's club sales figures for the day and for the month so far. Each percent is
 * computed on read from two stored amounts and is never stored itself.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.PrioriRate.DataContracts
{
    [DataContract]
    // all member values in the same branch per day.
    public class ClubRevenueDTO
    {
        public ClubRevenueDTO()
        { }

        [DataMember]
        public int BranchID { get; set; }
        [DataMember]
        public decimal DailyIncome { get; set; }

        // value of factored club sales.
        [DataMember]
        public decimal TotalFactoredClubSales { get; set; }
        /// <summary>
        /// The value comes from CalcHelper.FindPercent, with DailyIncome passed first and
        /// TotalFactoredClubSales second. The empty private setter lets the serializer accept the
        /// member, but any incoming value is dropped and the getter recomputes it.
        /// </summary>
        [DataMember]
        public decimal TotalFactoredClubSalesPercent 
        { 
            get { return CalcHelper.FindPercent(this.DailyIncome, this.TotalFactoredClubSales); }
            private set { }
        }
        [DataMember]
        public decimal MonthlyAccumulateIncome { get; set; }

        // value of factored club sales.
        [DataMember]
        public decimal TotalMonthlyFactoredClubSales { get; set; }
        [DataMember]
        public decimal TotalMonthlyFactoredClubSalesPercent 
        { 
            get { return CalcHelper.FindPercent(this.MonthlyAccumulateIncome, this.TotalMonthlyFactoredClubSales); }
            private set { }
        }
        /// <summary>
        /// This is set independently of LastCalculatedDateIntValue, and nothing here keeps the two
        /// in step.
        /// </summary>
        [DataMember]
        public DateTime LastCalculatedDate { get; set; }
        [DataMember]
        public int LastCalculatedDateIntValue { get; set; }

    }
}
