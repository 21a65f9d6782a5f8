using System.Runtime.Serialization;

namespace WeldaNia.Common.POSCustomers
{
    /// <summary>
    /// <see cref="GetPosCustomersErrorCodesEnum"/>
    /// </summary>
    [DataContract]
    public enum GetPosCustomersErrorCodesEnum
    {
        /// <summary>
        /// <see cref="GetPosCustomersErrorCodesEnum.None" />
        /// </summary>
        [EnumMember]
        None = 0,
        /// <summary>
        /// <see cref="GetPosCustomersErrorCodesEnum.MissingOrInvalidDate" />
        /// </summary>
        [EnumMember]
        MissingOrInvalidDate = 1,
        /// <summary>
        /// <see cref="GetPosCustomersErrorCodesEnum.InvalidRequestedChunkNumber" />
        /// </summary>
        [EnumMember]
        InvalidRequestedChunkNumber = 2,
        /// <summary>
        /// <see cref="GetPosCustomersErrorCodesEnum.MaxResultExceeded" />
        /// </summary>
        [EnumMember]
        MaxResultExceeded = 3
    }
}
