/*
 * Defines the serializable result of matching a mobile user to POS customers.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.MobileUser.DataContracts
{
    [DataContract]
    public enum MobilePosCustomerMatchResultEnum
    {
        /// <summary>
        /// Zero is the default value, so an unset result reads as Unknown.
        /// </summary>
        [EnumMember]
        Unknown = 0,

        [EnumMember]
        Match = 1,

        [EnumMember]
        NoMatch = 2,

        [EnumMember]
        MultipleMatches = 3
    }
}
