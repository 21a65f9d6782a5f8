/*
 * Holds one string per card type plus a swipe entry; the class stores the values without
 * interpreting them.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Payments
{
    [DataContract]
    public class SupportedCards
    {
        [DataMember]
        public string Amex { get; set; }

        [DataMember]
        public string Diners { get; set; }

        [DataMember]
        public string Isra { get; set; }

        [DataMember]
        public string Master { get; set; }

        [DataMember]
        public string Visa { get; set; }

        [DataMember]
        public string Track2Swipe { get; set; }
    }
}
