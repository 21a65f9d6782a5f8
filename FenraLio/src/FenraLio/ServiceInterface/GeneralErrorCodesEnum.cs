/*
 * Shared error codes serialized as enum members: zero for no error, and the negative values -1 to
 * -5 for failures.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface
{
    [DataContract]
    public enum GeneralErrorCodesEnum : int
    {
        [EnumMember] None = 0,
        [EnumMember] WrongParameters = -1,
        [EnumMember] InvalidOrMissingUniqueID = -2,
        [EnumMember] GeneralError = -3,
        [EnumMember] MobileManagementServicePasswordInvalid = -4,
        [EnumMember] InvalidChunkNumber = -5
    }
}
