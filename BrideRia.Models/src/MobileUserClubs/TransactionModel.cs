/*
 * Carries the payment data that several transaction payloads share. ClubMemberShipTransactionModel
 * and GiftCardTransactionModel extend it.
 */
namespace BrideRia.Models.MobileUserClubs
{
    using System.Runtime.Serialization;

    using WeldaNia.Common.Transactions;

    [DataContract]
    public class TransactionModel
    {
        [DataMember]
        public Transaction Transaction { get; set; }

        [DataMember]
        public string ChainCode { get; set; }

        [DataMember]
        public string ConfirmationKey { get; set; }

        [DataMember]
        public string UniqueKey { get; set; }

        /// <summary>
        /// Kept as a string here, while PaymentValidationRequest.TotalX100 is an int, so copying it
        /// across needs a parse.
        /// </summary>
        [DataMember]
        public string TotalX100 { get; set; }

        [DataMember]
        public string Token { get; set; }

        [DataMember]
        public decimal LeftToPay { get; set; }

    }
}
