/*
 * Data contract enum of user payment types: CreditCard 0, GiftCard 1.
 */
using System.Runtime.Serialization;
namespace BrideRia.Models.Wallet
{
    [DataContract]
    public enum MobileUserPaymentTypeEnum
    {
        [EnumMember]
        CreditCard,
        [EnumMember]
        GiftCard
    }
}
