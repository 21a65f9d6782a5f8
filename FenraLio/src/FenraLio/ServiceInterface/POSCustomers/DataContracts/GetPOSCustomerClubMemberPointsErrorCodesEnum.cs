using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.POSCustomers.DataContracts
{
    /// <summary>
    /// Enumerator for POS Customer Club Member Points Error Codes
    /// </summary>
    [DataContract]
    public enum GetPOSCustomerClubMemberPointsErrorCodesEnum
    {
        /// <summary>
        /// Implicitly 0, meaning success; the other values follow in declaration order, so new
        /// codes must be appended.
        /// </summary>
        [EnumMember]
        None,

        /// <summary>
        /// POS Customer number cannot be empty
        /// </summary>
        [EnumMember]
        POSCustomerNumberRequired,

        /// <summary>
        /// Club does not exist 
        /// </summary>
        [EnumMember]
        ClubDoesNotExist
    }
}
