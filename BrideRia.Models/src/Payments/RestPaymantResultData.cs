/*
 * Holds the result fields of a REST payment: transaction id, an integer debit total, result
 * strings, card data, voucher, credit type and approval and issuer codes. RestPaymentResponse
 * creates one in its constructor. It exposes PelecardTransactionId and AdditionalDetailsParamX
 * through its own properties.
 */
namespace BrideRia.Models.Payments
{
    using System.Runtime.Serialization;

    [DataContract]
    public class RestPaymantResultData
    {
        [DataMember]
        public string PelecardTransactionId { get; set; }

        [DataMember]
        public int DebitTotal { get; set; }

        [DataMember]
        public string ShvaResult { get; set; }

        /// <summary>
        /// With DataContractSerializer the member name is the property name as written, so this one
        /// is matched in lower-camel case, unlike its neighbors.
        /// </summary>
        [DataMember]
        public string shvaOutput { get; set; }

        [DataMember]
        public string AdditionalDetailsParamX { get; set; }

        [DataMember]
        public string CreditCardNumber { get; set; }

        [DataMember]
        public string CreditCardExpDate { get; set; }

        [DataMember]
        public string VoucherId { get; set; }

        [DataMember]
        public int CreditType { get; set; }

        [DataMember]
        public string DebitApproveNumber { get; set; }

        [DataMember]
        public string CreditCardCompanyIssuer { get; set; }

        [DataMember]
        public string CreditCardCompanyClearer { get; set; }

        
    }
}
