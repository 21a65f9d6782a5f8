/*
 * Data contract enum of third-party payment sources with explicit values 0 to 8; None, at 0, is
 * the default for an unset source.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Payments
{
    [DataContract]
    public enum ThirdPartyPaymentSourceEnum
    {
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
