/*
 * Sub-codes for BrideRiaError.SecuredGatewayErrorCode, numbered implicitly from zero, so Success
 * is the unset default.
 */
using System.Runtime.Serialization;

namespace BrideRia.ServiceInterface.CreditCards.DataContracts
{ 
    [DataContract]
    public enum SecuredGatewayErrorCodeEnum
    {
        [EnumMember]
        Success,

        [EnumMember]
        GeneralError,

        [EnumMember]
        InvalidBrideRiaAddress,

        [EnumMember]
        CommunicationError
    }
}
