using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.POSCustomers.DataContracts
{
    /// <summary>
    /// Save POS Customer Call Interaction request error codes
    /// </summary>
    [DataContract]
    public enum SavePOSCustomerCallRequestErrorCodesEnum
    {
        /// <summary>
        /// Implicitly 0, meaning success; the codes are positional, so new ones go at the end.
        /// </summary>
        [EnumMember]
        None,

        /// <summary>
        /// Call number must have a value
        /// </summary>
        [EnumMember]
        MissingCallNumber,

        /// <summary>
        /// Call number length is invalid
        /// </summary>
        [EnumMember]
        CallNumberLengthIsInvalid,

        /// <summary>
        /// Call number does not exist in Priority
        /// </summary>
        [EnumMember]
        CallNumberDoesNotExist,

        /// <summary>
        /// Employee number must have a value
        /// </summary>
        [EnumMember]
        MissingEmployeeNumber,

        /// <summary>
        /// Employee number does not exist in Priority
        /// </summary>
        [EnumMember]
        EmployeeDoesNotExist,

        /// <summary>
        /// Contact date must have a value or be all zeros  
        /// </summary>
        [EnumMember]
        MissingContactDate,

        /// <summary>
        /// KLine ID does not exist in Priority
        /// </summary>
        [EnumMember]
        KLineDoesNotExist,

        /// <summary>
        /// OLD_RECORD_KLINE does not equal new_record_kline, call is not editable
        /// </summary>
        [EnumMember]
        CanNotEditCustomerCall,

        /// <summary>
        /// Customer call request with the given interaction number does not exist 
        /// </summary>
        [EnumMember]
        CustomerCallRequestDoesNotExist
    }
}
