/*
 * Serializable record of a cross-payment resource: an external id, card and serial numbers, a
 * prepaid club id, an amount and a third-party transaction id held as an int.
 */
using System.Runtime.Serialization;

namespace WeldaNia.Common.Transactions
{
    [DataContract]
    public class CrossPayResource
    {
        [DataMember]
        public int ExternalId { get; set; }

        [DataMember]
        public string CardNumber { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string PrePaidClubId { get; set; }

        [DataMember]
        public decimal Amount { get; set; }

        [DataMember]
        public int ThirdPartyTransactionId { get; set; }

    }
}
