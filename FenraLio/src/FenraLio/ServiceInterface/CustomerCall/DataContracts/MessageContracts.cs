/*
 * Error codes for saving customer calls and for looking up customer call requests, serialized by
 * member name through DataContract.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.CustomerCall.DataContracts
{
    /// <summary>
    /// Members without explicit values count up from None at 0, so InvalidCustomerCode is 3 and
    /// InvalidSerialNumber is 16.
    /// </summary>
    [DataContract]
    public enum SaveCustomerCallErrorEnum
    {
        [EnumMember]
        None,
        [EnumMember]
        EmptyCustomerCallDetail,
        [EnumMember]
        ExternalCallTrackingNumberLengthInvalid,
        [EnumMember]
        InvalidCustomerCode,
        [EnumMember]
        CustomerCallStatusNotAllowChange,
        [EnumMember]
        InvalidPosCustomer,
        [EnumMember]
        InvalidCreatedByEmployee,
        [EnumMember]
        InvalidHandleByEmployee,
        [EnumMember]
        InvalidItemCode,
        [EnumMember]
        InvalidStatus,
        [EnumMember]
        DefaultInitialCustomerCallStatusNotFound,
        [EnumMember]
        InvalidCallType,
        [EnumMember]
        DefaultInitialCustomerCallTypeNotFound,
        [EnumMember]
        InvalidBranch,
        [EnumMember]
        InvalidCustomerCallTrackingNumber,
        [EnumMember]
        ItemCodeForSerialNumberMissing,
        [EnumMember]
        InvalidSerialNumber,

        [EnumMember]
        NoHandleByEmployeeInCallType,
        [EnumMember]
        SerialNumberLengthInvalid = 17
    }

    /// <summary>
    /// A separate set of codes for requests looked up by tracking number: None is 0, a missing
    /// number is 1 and an unknown number is 2.
    /// </summary>
    [DataContract]
    public enum CustomerCallRequestErrorEnum
    {
        [EnumMember]
        None,
        [EnumMember]
        MissingCustomerTrackingCallNumber,
        [EnumMember]
        CustomerTrackingCallNumberNotExists
    }


}
