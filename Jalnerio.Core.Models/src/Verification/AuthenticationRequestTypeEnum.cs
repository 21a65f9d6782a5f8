/*
 * Kinds of authentication request, serialized by member name through EnumMember; None comes first
 * and is therefore the default value.
 */
using System.Runtime.Serialization;

namespace Jalnerio.Core.Models.Verification
{
    [DataContract]
    public enum AuthenticationRequestTypeEnum
    {
        [EnumMember]
        None,

        [EnumMember]
        ChargeCrossPay,

        [EnumMember]
        Coupon,

        [EnumMember]
        CouponEligibility,

        [EnumMember]
        VerifyUserIdCode,

        [EnumMember]
        VerifyUserPhone,
    }
}
