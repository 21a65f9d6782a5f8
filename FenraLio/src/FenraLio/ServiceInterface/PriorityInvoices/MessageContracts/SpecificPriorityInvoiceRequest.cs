/*
 * Request for a single invoice by its number. The POS identifier and compression flag are passed
 * to BaseApiRequest.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.PriorityInvoices.MessageContracts
{
    [DataContract]
    public class SpecificPriorityInvoiceRequest : BaseApiRequest
    {

        /// <summary>
        /// InvoiceNumber starts as empty rather than null, so a default-built request serializes an
        /// empty string.
        /// </summary>
        public SpecificPriorityInvoiceRequest()
        {
            InvoiceNumber = string.Empty;
        }

        public SpecificPriorityInvoiceRequest(UniquePOSIdentifier uniquePOSIdentifier, bool compressResult, string invoiceNumber)
            : base(uniquePOSIdentifier, compressResult)
        {
            InvoiceNumber = invoiceNumber;
        }
        [DataMember]
        public string InvoiceNumber { get; set; }
    }
}
