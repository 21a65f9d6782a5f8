/*
 * Request for invoices of one POS customer between two dates. The POS identifier and compression
 * flag are passed on to BaseApiRequest.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.PriorityInvoices.MessageContracts
{
    [DataContract]
    public class PriorityInvoicesRequest : BaseApiRequest
    {

        /// <summary>
        /// Only the customer number is set, to empty. FromDate and ToDate stay at
        /// default(DateTime).
        /// </summary>
        public PriorityInvoicesRequest()
        {
            PosCustomerNumber = string.Empty;
        }

        /// <summary>
        /// Nothing here checks that fromDate comes before toDate.
        /// </summary>
        public PriorityInvoicesRequest(UniquePOSIdentifier uniquePOSIdentifier, bool compressResult, string posCustomerNumber, DateTime fromDate, DateTime toDate)
            : base(uniquePOSIdentifier, compressResult)
        {
            PosCustomerNumber = posCustomerNumber;
            FromDate = fromDate;
            ToDate = toDate;
        }
        [DataMember] public string PosCustomerNumber { get; set; }
        [DataMember] public DateTime FromDate { get; set; }
        [DataMember] public DateTime ToDate { get; set; }
    }
}
