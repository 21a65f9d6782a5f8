/*
 * Records one third-party payment as a flat serializable record. It holds the payment's source and
 * operation type, amounts, card and approval data, status and clearing codes. It also links to the
 * owner transaction and to a cancelling payment. The class has no logic, so the only rules come
 * from the member types.
 */
namespace BrideRia.Models.Payments
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ThirdPartyPaymentDetail
    {
        /// <summary>
        /// The int identifiers default to 0 when unset. A 0 here, in CancelingThirdPartyPaymentId
        /// or in OwnerTransactionID cannot be told apart from a missing value by type alone.
        /// </summary>
        [DataMember]
        public int ThirdPartyPaymentDetailID { get; set; }

        [DataMember]
        public string TemporaryTransactionNumber { get; set; }

        [DataMember]
        public ThirdPartyPaymentSourceEnum ThirdPartyPaymentSource { get; set; }

        [DataMember]
        public bool WasApprovedAutomatically { get; set; }

        [DataMember]
        public ThirdPartyPaymentOperationTypeEnum ThirdPartyPaymentOperationType { get; set; }

        [DataMember]
        public string ResponseStatus { get; set; }

        /// <summary>
        /// This is a decimal, while RestPaymentRequest.total and RestPaymantResultData.DebitTotal
        /// are ints, so moving a sum into them needs an explicit cast.
        /// </summary>
        [DataMember]
        public decimal ActualSumCharged { get; set; }

        [DataMember]
        public bool RequiredSystemService { get; set; }

        [DataMember]
        public bool UpdateBySystem { get; set; }

        [DataMember]
        public bool IsMoneyPayment { get; set; }

        [DataMember]
        public string CardNumber { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string FullResponse { get; set; }

        [DataMember]
        public string ApproveNumber { get; set; }

        [DataMember]
        public int kLine { get; set; }

        [DataMember]
        public ThirdPartyPaymentStatus Status { get; set; }

        /// <summary>
        /// IsCancled and the two Canceling fields are set independently, and nothing in this class
        /// keeps them in step.
        /// </summary>
        [DataMember]
        public bool IsCancled { get; set; }

        [DataMember]
        public int CancelingThirdPartyPaymentId { get; set; }

        [DataMember]
        public int OwnerTransactionID { get; set; }

        [DataMember]
        public string MobileUserCode { get; set; }

        [DataMember]
        public string CancelingTemporaryTransactionNumber { get; set; }

        [DataMember]
        public string VoucherNumber { get; set; }

        [DataMember]
        public int CardIssuerCode { get; set; }

        [DataMember]
        public int CardClearingCode { get; set; }

        [DataMember]
        public int ClearingType { get; set; }

        [DataMember]
        public string ThirdPartyTransactionNumber { get; set; }
    }
}
