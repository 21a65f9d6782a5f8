/*
 * Data contract enum of third-party payment statuses with explicit values: Created 0, then Pulled,
 * Closed, DeniedByUser, UserVerificationError and CanceledByRequestInitiator up to 5.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Payments
{
    [DataContract]
    public enum ThirdPartyPaymentStatus
    {
        [EnumMember]
        Created = 0,

        [EnumMember]
        Pulled = 1,

        [EnumMember]
        Closed = 2,

        [EnumMember]
        DeniedByUser = 3,

        [EnumMember]
        UserVerificationError = 4,
        
        [EnumMember]
        CanceledByRequestInitiator = 5
    }
}
