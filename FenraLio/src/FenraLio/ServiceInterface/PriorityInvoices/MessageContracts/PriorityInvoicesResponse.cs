/*
 * Response holding a list of invoices and an error code, plus a separate byte array for a
 * compressed form of the invoices.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common.PriorityInvoices;

namespace FenraLio.ServiceInterface.PriorityInvoices.MessageContracts
{
    [DataContract]
    public class PriorityInvoicesResponse : BaseApiResponse
    {
        /// <summary>
        /// Defaults to ApiErrorCodes.Ok with an empty list. Neither constructor sets
        /// CompressedPriorityInvoices, so it stays null.
        /// </summary>
        public PriorityInvoicesResponse() : this(ApiErrorCodes.Ok, new List<PriorityInvoice>())
        {
        }

        public PriorityInvoicesResponse(int errorCode, List<PriorityInvoice> priorityInvoices)
        {
            ErrorCode = errorCode;
            PriorityInvoices = priorityInvoices;
        }
        [DataMember]
        public List<PriorityInvoice> PriorityInvoices { get; set; }

        [DataMember]
        public byte[] CompressedPriorityInvoices { get; set; }
    }
}
