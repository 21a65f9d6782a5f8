/*
 * Carries one branch's daily figures beside the same figures for a compared date, as a
 * serializable data contract. Six measures come as pairs of a daily value and a compared value.
 * Each pair has a percent property that calls CalcHelper.FindPercent with the compared value first
 * and the daily value second on every read. The percents are never stored, so they follow whatever
 * the two inputs hold when the object is serialized.
 */
using System.Runtime.Serialization;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.FendadorRate.DataContracts
{
    [DataContract]
    public class DailyRevenueDTO
    {
        [DataMember]
        public int BranchID { get; set; }

        [DataMember]
        public string ComparedDate { get; set; }

        [DataMember]
        public decimal DailyIncome { get; set; }

        [DataMember]
        public decimal ComparedIncome { get; set; }

        /// <summary>
        /// The empty private setter gives the serializer a member it can assign. Any incoming
        /// percent is dropped, and the getter recomputes it from the received pair, so a sent
        /// percent can never disagree with its inputs.
        /// </summary>
        [DataMember]
        public decimal DailyIncomePercent
        {
            get { return CalcHelper.FindPercent(ComparedIncome, DailyIncome); }
            private set { }
        }

        [DataMember]
        public int ItemCount { get; set; }

        [DataMember]
        public int ComparedItemCount { get; set; }

        [DataMember]
        public decimal ItemCountPercent
        {
            get { return CalcHelper.FindPercent(ComparedItemCount, ItemCount); }
            private set { }
        }

        [DataMember]
        public int DailyTransactionsCount { get; set; }

        [DataMember]
        public int ComparedTransactionsCount { get; set; }

        [DataMember]
        public decimal DailyTransactionsCountPercent
        {
            get { return CalcHelper.FindPercent(ComparedTransactionsCount, DailyTransactionsCount); }
            private set { }
        }

        [DataMember]
        public decimal WorkHourActual { get; set; }

        [DataMember]
        public decimal ComparedWorkHour { get; set; }

        [DataMember]
        public decimal WorkHourActualPercent
        {
            get { return CalcHelper.FindPercent(ComparedWorkHour, WorkHourActual); }
            private set { }
        }

        [DataMember]
        public decimal ItemSumPerHour { get; set; }

        [DataMember]
        public decimal ComparedItemSumPerHour { get; set; }

        [DataMember]
        public decimal ItemSumPerHourPercent
        {
            get { return CalcHelper.FindPercent(ComparedItemSumPerHour, ItemSumPerHour); }
            private set { }
        }

        [DataMember]
        public decimal TransactionSumPerHour { get; set; }

        [DataMember]
        public decimal ComparedTransactionSumPerHour { get; set; }

        [DataMember]
        public decimal TransactionSumPerHourPercent
        {
            get { return CalcHelper.FindPercent(ComparedTransactionSumPerHour, TransactionSumPerHour); }
            private set { }
        }
        /// <summary>
        /// LastCalculatedDate and LastCalculatedDateIntValue are set separately here; nothing in
        /// this class keeps the two in step.
        /// </summary>
        [DataMember]
        public System.DateTime LastCalculatedDate { get; set; }

        [DataMember]
        public int LastCalculatedDateIntValue { get; set; }
    }
}
