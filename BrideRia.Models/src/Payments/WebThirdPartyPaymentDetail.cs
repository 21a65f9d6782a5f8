/*
 * Groups a third-party payment record with the web initialization and transaction replies. Each
 * part may be null, and BrideRiaTransactionResult checks each one before reading it.
 */
namespace BrideRia.Models.Payments
{
    using System.Runtime.Serialization;

    [DataContract]
    public class WebThirdPartyPaymentDetail
    {
        [DataMember]
        public ThirdPartyPaymentDetail ThirdPartyPaymentDetail { get; set; }

        [DataMember]
        public WebPaymentInitializationResponse WebPaymentInitializationResponse { get; set; }

        [DataMember]
        public WebPaymentTransactionRespons WebPaymentTransactionRespons { get; set; }
    }
}
