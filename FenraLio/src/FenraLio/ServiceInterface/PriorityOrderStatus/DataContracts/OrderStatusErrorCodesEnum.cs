using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.PriorityOrderStatus.DataContracts
{
    /// <summary>
    /// All values are explicit, so the codes stay stable.
    /// </summary>
    [DataContract]
    public enum OrderStatusErrorCodesEnum
    {
        /// <summary>
        /// Success.
        /// </summary>
        [EnumMember]
        None = 0,

        /// <summary>
        ///  Missing/Invalid POS Customer number or Missing Mobile Phone number or Invalid Order number.
        /// </summary>
        [EnumMember]
        MissingOrInvalidOrderSearchParameters = 1,

        /// <summary>
        /// The search parameters were valid, but no matching order exists.
        /// </summary>
        [EnumMember]
        OrderNotFound = 2
    }
}
