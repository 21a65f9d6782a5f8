/*
 * Pairs a REST payment response, exposed as RestPaymantResultData, with a confirmation key; both
 * are serialized.
 */
namespace BrideRia.Models.Payments
{
    using System.Runtime.Serialization;

    [DataContract]
    public class PaymentModel
    {
        [DataMember]
        public RestPaymentResponse RestPaymantResultData { get; set; }

        [DataMember]       
        public string ConfirmationKey { get; set; }
    }
}
