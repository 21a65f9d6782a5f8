/*
 * Carries month-to-date actuals against their targets, with a read-only percent for each pair
 * computed by CalcHelper.FindPercent, target first and actual second. Percents are rebuilt on
 * every read, so the serialized value always matches the two inputs present at that moment.
 * BranchesCount, DailyTargetIncome and the two last-calculated members are plain values with no
 * percent partner.
 */
using System.Runtime.Serialization;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.FendadorRate.DataContracts
{
    [DataContract]
    public class MonthlyAccumulatedTargetsDTO
    {
        [DataMember]
        public int BranchID { get; set; }

        [DataMember]
        public string ComparedDate { get; set; }

        [DataMember]
        public decimal MonthlyAccumulateIncome { get; set; }

        [DataMember]
        public decimal MonthlyAccumulateTargetIncome { get; set; }

        /// <summary>
        /// The empty private setter keeps this a DataMember the serializer can assign; anything
        /// received is dropped and recomputed from the income pair.
        /// </summary>
        [DataMember]
        public decimal MonthlyAccumulateIncomePercent
        {
            get { return CalcHelper.FindPercent(MonthlyAccumulateTargetIncome, MonthlyAccumulateIncome); }
            private set { }
        }

        [DataMember]
        public int MonthlyItemCount { get; set; }

        [DataMember]
        public int MonthlyItemCountTarget { get; set; }

        [DataMember]
        public decimal MonthlyItemCountPercent
        {
            get { return CalcHelper.FindPercent(MonthlyItemCountTarget, MonthlyItemCount); }
            private set { }
        }

        [DataMember]
        public int MonthlyTransactionsCount { get; set; }

        [DataMember]
        public int MonthlyTransactionsCountTarget { get; set; }

        [DataMember]
        public decimal MonthlyTransactionsCountPercent
        {
            get { return CalcHelper.FindPercent(MonthlyTransactionsCountTarget, MonthlyTransactionsCount); }
            private set { }
        }

        [DataMember]
        public decimal SumStandardMonth { get; set; }

        [DataMember]
        public decimal WorkHourTarget { get; set; }

        /// <summary>
        /// Pairs SumStandardMonth with WorkHourTarget; the names do not match, so keep the two
        /// together when changing either.
        /// </summary>
        [DataMember]
        public decimal SumStandardMonthPercent
        {
            get { return CalcHelper.FindPercent(WorkHourTarget, SumStandardMonth); }
            private set { }
        }

        [DataMember]
        public decimal ItemSumPerMonth { get; set; }

        [DataMember]
        public decimal ItemSumPerMonthTarget { get; set; }

        [DataMember]
        public decimal ItemSumPerMonthPercent
        {
            get { return CalcHelper.FindPercent(ItemSumPerMonthTarget, ItemSumPerMonth); }
            private set { }
        }

        [DataMember]
        public decimal TransactionSumPerHour { get; set; }

        [DataMember]
        public decimal HourlySalesTarget { get; set; }

        /// <summary>
        /// Unlike the other monthly pairs, this one uses an hourly measure with HourlySalesTarget,
        /// the same pairing as the daily targets contract.
        /// </summary>
        [DataMember]
        public decimal TransactionSumPerHourPercent
        {
            get { return CalcHelper.FindPercent(HourlySalesTarget, TransactionSumPerHour); }
            private set { }
        }
        [DataMember]
        public System.DateTime LastCalculatedDate { get; set; }

        /// <summary>
        /// Set by whatever fills the contract; this class does not derive it from any list.
        /// </summary>
        [DataMember]
        public int BranchesCount { get; set; }

        [DataMember]
        public decimal DailyTargetIncome { get; set; }

        [DataMember]
        public int LastCalculatedDateIntValue { get; set; }

    }
}
