/*
 * External login providers; Facebook has value 0, so it is the default.
 */
using System.Runtime.Serialization;

namespace Jalnerio.Infrastructure.ServiceInterface.UserManagement
{
    [DataContract]
    public enum ExternalProviderEnum
    {
        [EnumMember]
        Facebook,

        [EnumMember]
        Google
    }
}
