/*
 * Returns a list of priority invoices with an error code and an optional compressed byte form.
 */
#region


using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

#endregion

namespace WeldaNia.Common.PriorityInvoices
{
    [DataContract]
    public class PriorityInvoicesResult : IBaseApiResponse
    {
        /// <summary>
        /// Gives error code 0, an empty list and a null CompressedPriorityInvoices, since no
        /// constructor sets the bytes.
        /// </summary>
        public PriorityInvoicesResult()
            : this(0,new List<PriorityInvoice>())
        {

        }

        public PriorityInvoicesResult(int errorCode, List<PriorityInvoice> priorityInvoices)
        {
            ErrorCode = errorCode;
            PriorityInvoices = priorityInvoices;
        }

        #region Properties
        [DataMember]
        public int ErrorCode { get; set; }
        [DataMember]
        public List<PriorityInvoice> PriorityInvoices { get; set; }
        [DataMember]
        public byte[] CompressedPriorityInvoices { get; set; }
        #endregion
    }
}
