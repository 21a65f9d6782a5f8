/*
 * Serializable line of a transaction: item code and description, quantity, base price, discount
 * percentages and totals, the two sale codes with their own discount percentages, salesman, points
 * and a comment. Every value is a stored property with no calculation, so base and effective
 * prices or percentages are only as consistent as the code that fills them.
 */
using System.Runtime.Serialization;


namespace BusinessEntities.DTOEntities.TransactionDTO
{
    [DataContract]
    public class TransactionItemDTO
    {
        public TransactionItemDTO()
        {
            ItemCode = string.Empty;
            FirstSaleCode = string.Empty;
            FirstSaleDescription = string.Empty;
            SecondSaleCode = string.Empty;
            SecondSaleDescription = string.Empty;
            ItemDescription = string.Empty;
        }

        [DataMember]
        public string ItemCode { get; set; }

        [DataMember]
        public string ItemDescription { get; set; }

        [DataMember]
        public decimal ItemQuantity { get; set; }

        [DataMember]
        public decimal BaseItemPrice { get; set; }

        [DataMember]
        public decimal DiscountPercent { get; set; }

        [DataMember]
        public decimal TotalPrice { get; set; }

        /// <summary>
        /// Effective values sit beside DiscountPercent and TotalPrice rather than replacing them,
        /// so both the nominal and the effective figures travel to the client.
        /// </summary>
        [DataMember]
        public decimal EffectiveDiscountPercent { get; set; }

        [DataMember]
        public decimal EffectiveLineDiscountPercent { get; set; }

        [DataMember]
        public decimal EffectiveTotalPrice { get; set; }

        [DataMember]
        public string FirstSaleCode { get; set; }

        [DataMember]
        public string FirstSaleDescription { get; set; }

        [DataMember]
        public string SecondSaleCode { get; set; }

        [DataMember]
        public string SecondSaleDescription { get; set; }

        [DataMember]
        public decimal FirstSaleDiscountPercent { get; set; }

        [DataMember]
        public decimal SecondSaleDiscountPercent { get; set; }

        [DataMember]
        public long SalesmanEmployeeNumber { get; set; }

        [DataMember]
        public string SalesmanName { get; set; }

        [DataMember]
        public decimal PointsForTransactionItem { get; set; }

        /// <summary>
        /// ItemCommentText is not set in the constructor and stays null unless assigned.
        /// </summary>
        [DataMember]
        public string ItemCommentText { get; set; }
    }
}
