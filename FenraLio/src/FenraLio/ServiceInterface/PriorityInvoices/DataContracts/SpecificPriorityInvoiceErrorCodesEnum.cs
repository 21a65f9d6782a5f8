using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.PriorityInvoices.DataContracts
{
    /// <summary>
    /// Only success or not found; no other failures are reported here.
    /// </summary>
    [DataContract]
    public enum SpecificPriorityInvoiceErrorCodesEnum
    {
        /// <summary>
        /// Success.
        /// </summary>
        [EnumMember]
        None = 0,
        /// <summary>
        /// Priority did not recognize the given Invoice Number
        /// </summary>
        [EnumMember]
        InvoiceNotFound = 1
    }
}
