/*
 * Extends the shared transaction payload with a gift card number and serial number, two benefit
 * flags and a pending-benefits model.
 */
namespace BrideRia.Models.Payments.Transaction
{
    using System.Runtime.Serialization;

    using BrideRia.Models.MobileUserClubs;

    using Jalnerio.Core.Models.MobileUsers.PendingBenefits;

    [DataContract]
    public class GiftCardTransactionModel : TransactionModel
    {
        [DataMember]
        public string CardNumber { get; set; }

        [DataMember]
        public string CardSerialCardNumber { get; set; }

        /// <summary>
        /// IsBenefits and IsPendingBenefits are independent flags, and nothing here ties
        /// IsPendingBenefits to PendingBenefits being set.
        /// </summary>
        [DataMember]
        public bool IsBenefits { get; set; }

        [DataMember]
        public bool IsPendingBenefits { get; set; }

        [DataMember]
        public MobileUserPendingBenefitsModel PendingBenefits { get; set; }

    }
}
