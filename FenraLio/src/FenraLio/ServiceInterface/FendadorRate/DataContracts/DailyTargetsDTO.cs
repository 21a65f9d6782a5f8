/*
 * Carries one branch's daily actuals against its daily targets, in the same pattern as the
 * compared-date contract. Each actual has a target partner and a read-only percent built from the
 * two. CalcHelper.FindPercent always receives the target first and the actual second, so a new
 * measure should pass its arguments in that order to stay consistent with the others.
 */
using System.Runtime.Serialization;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.FendadorRate.DataContracts
{
    [DataContract]
    public class DailyTargetsDTO
    {
        [DataMember]
        public int BranchID { get; set; }

        [DataMember]
        public string ComparedDate { get; set; }

        [DataMember]
        public decimal DailyIncome { get; set; }

        [DataMember]
        public decimal DailyTargetIncome { get; set; }

        /// <summary>
        /// Computed on each read. The empty private setter lets deserialization run while dropping
        /// any value sent, so the percent always reflects DailyTargetIncome and DailyIncome as they
        /// stand.
        /// </summary>
        [DataMember]
        public decimal DailyIncomePercent
        {
            get { return CalcHelper.FindPercent(DailyTargetIncome, DailyIncome); }
            private set { }
        }

        [DataMember]
        public int ItemCount { get; set; }

        [DataMember]
        public int ItemCountTarget { get; set; }

        [DataMember]
        public decimal ItemCountPercent
        {
            get { return CalcHelper.FindPercent(ItemCountTarget, ItemCount); }
            private set { }
        }

        [DataMember]
        public int DailyTransactionsCount { get; set; }

        [DataMember]
        public int TransactionsCountTarget { get; set; }

        [DataMember]
        public decimal DailyTransactionsCountPercent
        {
            get { return CalcHelper.FindPercent(TransactionsCountTarget, DailyTransactionsCount); }
            private set { }
        }

        [DataMember]
        public decimal WorkHourActual { get; set; }

        [DataMember]
        public decimal WorkHourTarget { get; set; }

        [DataMember]
        public decimal WorkHourActualPercent
        {
            get { return CalcHelper.FindPercent(WorkHourTarget, WorkHourActual); }
            private set { }
        }

        [DataMember]
        public decimal ItemSumPerHour { get; set; }

        [DataMember]
        public decimal ItemSumPerHourTarget { get; set; }

        [DataMember]
        public decimal ItemSumPerHourPercent
        {
            get { return CalcHelper.FindPercent(ItemSumPerHourTarget, ItemSumPerHour); }
            private set { }
        }

        [DataMember]
        public decimal TransactionSumPerHour { get; set; }

        [DataMember]
        public decimal HourlySalesTarget { get; set; }

        /// <summary>
        /// Pairs TransactionSumPerHour with HourlySalesTarget, the only target here not named after
        /// its actual; keep the pair together if either property is renamed.
        /// </summary>
        [DataMember]
        public decimal TransactionSumPerHourPercent
        {
            get { return CalcHelper.FindPercent(HourlySalesTarget, TransactionSumPerHour); }
            private set { }
        }
        /// <summary>
        /// LastCalculatedDate and LastCalculatedDateIntValue are independent members; setting one
        /// does not update the other.
        /// </summary>
        [DataMember]
        public System.DateTime LastCalculatedDate { get; set; }

        [DataMember]
        public int LastCalculatedDateIntValue { get; set; }
    }
}
