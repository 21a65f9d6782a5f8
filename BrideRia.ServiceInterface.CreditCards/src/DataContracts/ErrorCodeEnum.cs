using System.Runtime.Serialization;

namespace BrideRia.ServiceInterface.CreditCards.DataContracts
{
    /// <summary>
    /// Picks which sub-code field in BrideRiaError applies.
    /// </summary>
    [DataContract]
    public enum ErrorCodeEnum
    {
        [EnumMember]
        Success,

        [EnumMember]
        AgentError,

        [EnumMember]
        SecuredGatewayError,

        [EnumMember]
        BrideRiaServerError,

        [EnumMember]
        ThirdPartyError
    }
}
