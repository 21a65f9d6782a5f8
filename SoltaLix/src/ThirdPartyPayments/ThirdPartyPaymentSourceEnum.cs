/*
 * Lists payment sources as a serializable data-contract enum with explicit integer values, each
 * member marked for serialization.
 */
using System.Runtime.Serialization;

namespace SoltaLix.ThirdPartyPayments
{
    [DataContract]
    public enum ThirdPartyPaymentSourceEnum
    {
        /// <summary>
        /// Zero is the enum default, so an unset field reads as None.
        /// </summary>
        [EnumMember]
        None = 0,
        [EnumMember]
        CreditCard = 1,
        [EnumMember]
        PraxellGiftCard = 2,
        [EnumMember]
        MultiPraxell = 3,
        [EnumMember]
        MultiPass = 4,
        [EnumMember]
        CrossPay = 5,
        [EnumMember]
        DTS = 6,
        [EnumMember]
        GeneralThirdPartyPay = 7,
        [EnumMember]
        NFCCoupon = 8
    }
}
