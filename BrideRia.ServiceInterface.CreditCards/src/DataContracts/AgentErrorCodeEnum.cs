/*
 * Sub-codes for BrideRiaError.AgentErrorCode, numbered implicitly from zero in declaration order,
 * so Success is what a new BrideRiaError holds until a failure is recorded.
 */
using System.Runtime.Serialization;

namespace BrideRia.ServiceInterface.CreditCards.DataContracts
{
    [DataContract]
    public enum AgentErrorCodeEnum
    {
        [EnumMember]
        Success,

        [EnumMember]
        GeneralError,

        [EnumMember]
        AgentNotInitialized,

        [EnumMember]
        InvalidBrideRiaPhoneNumber,
        
        [EnumMember]
        MandatoryFieldMissing,

        [EnumMember]
        CommunicationError,

        [EnumMember]
        TimeOutError
    }
}
