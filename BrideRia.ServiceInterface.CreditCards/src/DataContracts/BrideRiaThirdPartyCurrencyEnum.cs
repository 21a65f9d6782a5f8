/*
 * Currency codes for charge and credit requests and responses; values are explicit, and ISO is 0,
 * so an unset field reads ISO.
 */
using System.Runtime.Serialization;

namespace BrideRia.ServiceInterface.CreditCards.DataContracts
{
    [DataContract]
    public enum BrideRiaThirdPartyCurrencyEnum
    {
        [EnumMember]
        ISO = 0,

        [EnumMember]
        NewShekel = 1,

        [EnumMember]
        Dollar = 2,

        [EnumMember]
        AttachedToDollar = 4,

        [EnumMember]
        AttachedToCurrencyBasket = 8
    }
}
