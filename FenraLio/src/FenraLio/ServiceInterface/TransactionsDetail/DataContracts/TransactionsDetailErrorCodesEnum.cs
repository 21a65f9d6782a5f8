/*
 * Lists the outcomes of a transaction detail search. Values follow declaration order from None at
 * 0 up to NoTransactionsFound at 4.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.TransactionsDetail.DataContracts
{
    [DataContract]
    public enum TransactionsDetailErrorCodesEnum
    {
        [EnumMember]
        None,
        [EnumMember]
        MissingOrInvalidTransactionSearchParameters,
        [EnumMember]
        MissingOrInvalidPOSCustomer,
        [EnumMember]
        MissingDateForSearchByGeneralPOSCustomer,
        /// <summary>
        /// NoTransactionsFound is 4. Appending after it keeps the earlier numbers stable.
        /// </summary>
        [EnumMember]
        NoTransactionsFound
    }
}
