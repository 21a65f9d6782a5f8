/*
 * Holds the values needed to query a payment again: the terminal login and shop number, the paramX
 * value, and the shvaSuccessOnly option. Every member is a string, including that option.
 */
using System;
using System.Runtime.Serialization;

namespace BrideRia.Models.Payments
{
    [DataContractAttribute]
    public class RecheckPaymentRequest
    {
        [DataMember]
        public String terminalNumber { get; set; }
        [DataMember]
        public String user { get; set; }
        [DataMember]
        public String password { get; set; }
        [DataMember]
        public String shopNumber { get; set; }
        [DataMember]
        public String paramX { get; set; }
        [DataMember]
        public String shvaSuccessOnly { get; set; }
    }
}
