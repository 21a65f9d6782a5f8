/*
 * Error codes for the chunked request for updated coupon eligibilities: None is 0, followed by a
 * bad date and a bad chunk number.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.CouponEligibility.DataContracts
{
    [DataContract]
    public enum GetUpdatedCouponEligibilitiesErrorCodesEnum
    {
        [EnumMember]
        None,
        [EnumMember]
        MissingOrInvalidDate,
        [EnumMember]
        InvalidRequestedChunkNumber
    }



}
