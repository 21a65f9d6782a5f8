/*
 * Names the clearing service behind an action, reported in BaseActionResponse; None is 0, so an
 * unset field reads None.
 */
using System.Runtime.Serialization;

namespace BrideRia.ServiceInterface.CreditCards.DataContracts
{
    [DataContract]
    public enum BrideRiaThirdPartyClearingServiceEnum
    {
        [EnumMember]
        None = 0,

        [EnumMember]
        BrideRia = 1,

        [EnumMember]
        Shva = 2,

        [EnumMember]
        CrossPay = 3
    }
}
