/*
 * Carries a confirmation key, a unique key and an integer TotalX100 for a payment validation
 * request.
 */
namespace BrideRia.Models.Payments
{
    using System.Runtime.Serialization;

    [DataContract]
    public class PaymentValidationRequest
    {
        [DataMember]
        public string ConfirmationKey { get; set; }

        [DataMember]
        public string UniqueKey { get; set; }

        [DataMember]
        public int TotalX100 { get; set; }
    }
}
