/*
 * Returns a single priority invoice with an error code.
 */
#region


using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

#endregion

namespace WeldaNia.Common.PriorityInvoices
{
    [DataContract]
    public class SpecificPriorityInvoiceResult : IBaseApiResponse
    {
        /// <summary>
        /// Defaults to error code 0 and a newly constructed PriorityInvoice, so PriorityInvoice is
        /// not null after this constructor; the two-argument form stores whatever invoice is
        /// passed, including null.
        /// </summary>
        public SpecificPriorityInvoiceResult() : this(0, new PriorityInvoice())
        {

        }

        public SpecificPriorityInvoiceResult(int errorCode, PriorityInvoice priorityInvoice)
        {
            ErrorCode = errorCode;
            PriorityInvoice = priorityInvoice;
        }

        #region Properties
        [DataMember]
        public int ErrorCode { get; set; }
        [DataMember]
        public PriorityInvoice PriorityInvoice { get; set; }
        #endregion
    }
}
