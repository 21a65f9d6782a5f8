/*
 * Wraps one PriorityInvoice with the inherited ErrorCode in a single data contract. Both
 * constructors end in the two-argument one, so both paths set the same two fields.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common.PriorityInvoices;

namespace FenraLio.ServiceInterface.PriorityInvoices.MessageContracts
{
    /// <summary>
    /// Response carrying one invoice. The default holds a new PriorityInvoice, not null.
    /// </summary>
    [DataContract]
    public class SpecificPriorityInvoiceResponse : BaseApiResponse
    {
        public SpecificPriorityInvoiceResponse() : this(ApiErrorCodes.Ok, new PriorityInvoice())
        {
        }

        /// <summary>
        /// Stores both arguments as given, without checking them, so a null invoice stays null.
        /// </summary>
        public SpecificPriorityInvoiceResponse(int errorCode, PriorityInvoice priorityInvoice)
        {
            ErrorCode = errorCode;
            PriorityInvoice = priorityInvoice;
        }
        [DataMember]
        public PriorityInvoice PriorityInvoice { get; set; }
    }
}
