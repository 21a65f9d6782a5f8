using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.POSCustomers.DataContracts
{
    /// <summary>
    /// Enumerator for POS Customer with Extended Details Error Codes
    /// </summary>
    [DataContract]
    public enum GetPOSCustomerWithExtendedDetailsErrorCodesEnum
    {
        /// <summary>
        /// Implicitly 0, meaning success; the values are positional, so only append new codes.
        /// </summary>
        [EnumMember]
        None,

        /// <summary>
        /// POS Customer number cannot be empty
        /// </summary>
        [EnumMember]
        POSCustomerNumberRequired,

        /// <summary>
        /// Missing club code parameter
        /// </summary>
        [EnumMember]
        ClubCodeRequired,

        /// <summary>
        /// Club does not exist 
        /// </summary>
        [EnumMember]
        ClubDoesNotExist,

        /// <summary>
        /// If posNumber param supplied and POSCustomerSearchKey=‘IDNUM’, Should make sure the given branch code matches the CUST_BRANCH_CODE returns from the ‘DCUSTOMERS_GET_UNIQUE_IDENTIFIER_BY_POSCUSTOMERNUMBER’ SP
        /// </summary>
        [EnumMember]
        LookupBranchAndUniqueIdentifierBranchDoNotMatch
    }
}
