/*
 * Data contract enum of clearing providers; Pelecard, as 0, is the default.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Payments
{
    [DataContract]
    public enum ClearingProviderTypeEnum
    {
        [EnumMember]
        Pelecard,
        [EnumMember]
        CreditGuardLeumiPay
    }
}
