/*
 * Names one credit note and the sum paid from it; CreditNoteNumber stays null and PaymentSum 0
 * until set.
 */
using System.Runtime.Serialization;

using WeldaNia.Common;
using WeldaNia.Common.Coupons;

namespace FenraLio.ServiceInterface.Transactions.DataContracts
{
    [DataContract]
    public class CreditNotePayment
    {
        [DataMember]
        public string CreditNoteNumber { get; set; }

        [DataMember]
        public decimal PaymentSum { get; set; }
    }
}
