using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.PriorityInvoices.DataContracts
{
    /// <summary>
    /// Error 1 tells the caller to search by ID number instead of the customer number.
    /// </summary>
    [DataContract]
    public enum PriorityInvoiceErrorCodesEnum
    {
        /// <summary>
        /// Success.
        /// </summary>
        [EnumMember]
        None = 0,

        /// <summary>
        /// Priority did not recognize the given POS Customer Number, so the search should be on "IDNUM"
        /// </summary>
        [EnumMember]
        MissingOrInvalidPOSCustomerNumber = 1,

        /// <summary>
        /// Given POS Customer has no Paying Customer with reference to itself in Priority
        /// </summary>
        [EnumMember]
        POSCustomerHasNoPayingCustomer = 2
    }
}
