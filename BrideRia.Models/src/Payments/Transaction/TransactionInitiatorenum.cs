using System.Runtime.Serialization;
namespace BrideRia.Models.Payments.Transaction
{
    /// <summary>
    /// BrideRia is 0, so it is the default initiator.
    /// </summary>
    [DataContract]
    public enum TransactionInitiatorEnum
    {
        [EnumMember]
        BrideRia,
        [EnumMember]
        ThirdParty
    }
}
