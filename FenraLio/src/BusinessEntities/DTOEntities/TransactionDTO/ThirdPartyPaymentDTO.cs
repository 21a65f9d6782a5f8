/*
 * Serializable record of a card or other third-party payment in transaction detail, covering card
 * type and number, sum, payment terms, instalment figures, authorization number and credit type.
 * TransactionDetailDTO holds these in its CreditCardPayments list.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface;


namespace BusinessEntities.DTOEntities.TransactionDTO
{
    [DataContract]
    public class ThirdPartyPaymentDTO
    {
        public ThirdPartyPaymentDTO()
        {
            CreditCardType = string.Empty;
            CardNumber = string.Empty;
            PaymentTermsDescription = string.Empty;
            AuthorizationNumber = string.Empty;
            CreditTypeDescription = string.Empty;
        }

        [DataMember]
        public string CreditCardType { get; set; }

        [DataMember]
        public string CardNumber { get; set; }

        [DataMember]
        public decimal PaymentSum { get; set; }

        /// <summary>
        /// PaymentTerms is left null by the constructor, unlike its description, which starts
        /// empty.
        /// </summary>
        [DataMember]
        public string PaymentTerms { get; set; }

        [DataMember]
        public string PaymentTermsDescription { get; set; }

        [DataMember]
        public decimal FirstPaymentSum { get; set; }

        [DataMember]
        public decimal EachPayment { get; set; }

        [DataMember]
        public string AuthorizationNumber { get; set; }

        [DataMember]
        public int NumberOfPayments { get; set; }

        [DataMember]
        public int CreditType { get; set; }

        [DataMember]
        public string CreditTypeDescription { get; set; }
    }
}
