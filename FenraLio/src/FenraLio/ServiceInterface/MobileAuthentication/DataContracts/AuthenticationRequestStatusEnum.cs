/*
 * Status values of a mobile authentication request, numbered 0 (Created) to 4
 * (CanceledByRequester) and serialized by name.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.MobileAuthentication.DataContracts
{
    [DataContract]
    public enum AuthenticationRequestStatusEnum
    {
        [EnumMember] Created,
        [EnumMember] SentToAuthentication,
        [EnumMember] Approved,
        [EnumMember] Denied,
        [EnumMember] CanceledByRequester
    }
}
