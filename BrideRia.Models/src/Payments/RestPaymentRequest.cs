/*
 * Holds the fields of a REST payment request. No DataMember sets a Name, so the lower-camel
 * property names are serialized exactly as written. The total is an int, unlike the decimal
 * LeftToPay and ActualSumCharged.
 */
namespace BrideRia.Models.Payments
{
    using System.Runtime.Serialization;

    [DataContract]
    public class RestPaymentRequest
    {
        [DataMember]
        public string terminalNumber { get; set; }

        [DataMember]
        public string user { get; set; }

        [DataMember]
        public string password { get; set; }

        [DataMember]
        public string shopNumber { get; set; }

        [DataMember]
        public string token { get; set; }

        [DataMember]
        public string paramX { get; set; }

        [DataMember]
        public string currency { get; set; }

        [DataMember]
        public int total { get; set; }

        [DataMember]
        public string authorizationNumber { get; set; }

        [DataMember]
        public bool shvaSuccessOnly { get; set; }
    }
}
