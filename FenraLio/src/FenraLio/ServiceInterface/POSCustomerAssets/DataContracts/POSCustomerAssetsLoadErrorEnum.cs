using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.POSCustomerAssets.DataContracts
{
    /// <summary>
    /// POS Customer Assets Error Enum for Online Service Call
    /// </summary>
    [DataContract]
    public enum POSCustomerAssetsLoadErrorEnum
    {
        /// <summary>
        /// Zero means success; every nonzero value below names the first validation rule that
        /// failed.
        /// </summary>
        [EnumMember]
        None = 0,

        /// <summary>
        /// POS customer number cannot be empty
        /// </summary>
        [EnumMember]
        EmptyPosCustomer = 1,
        /// <summary>
        /// POS customer does not exist or is not active
        /// </summary>
        [EnumMember]
        PosCustomerNotExistOrNotActive = 2,
        /// <summary>
        /// Both segment type and segment are required, but only one was supplied
        /// </summary>
        [EnumMember]
        EmptySegmentType = 3,
        /// <summary>
        /// Segment type does not exist
        /// </summary>
        [EnumMember]
        InvalidSegmentType = 4,
        /// <summary>
        /// Both segment type and segment are required, but only one was supplied
        /// </summary>
        [EnumMember]
        EmptySegment = 5,
        /// <summary>
        /// Segment does not exist for the given segment type
        /// </summary>
        [EnumMember]
        InvalidSegment = 6,
        /// <summary>
        /// From date is later than to date
        /// </summary>
        [EnumMember]
        InvalidDateRange = 7,
        /// <summary>
        /// Company does not allow the requested asset loading priority
        /// </summary>
        [EnumMember]
        InvalidAssetLoadingPriority = 8
    }
}
