/*
 * Data contract enum of third-party payment operations, implicitly numbered 0 to 4 from Debit.
 */
using System.Runtime.Serialization;
namespace BrideRia.Models.Payments
{
    [DataContract]
    public enum ThirdPartyPaymentOperationTypeEnum
    {
        [EnumMember]
        Debit,
        [EnumMember]
        Cancel,
        [EnumMember]
        Load,
        [EnumMember]
        Authorize,
        [EnumMember]
        ConvertToToken
    }
}
