/*
 * Request for an order's status, keyed by an order number and a book number. The POS identifier
 * and compression flag are handled by BaseApiRequest.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.PriorityOrderStatus.MessageContracts
{
    [DataContract]
    public class PriorityOrderStatusRequest : BaseApiRequest
    {

        /// <summary>
        /// Both keys start empty rather than null. The other constructor stores whatever strings it
        /// is given, null included.
        /// </summary>
        public PriorityOrderStatusRequest()
        {
            OrderNumber = string.Empty;
            BookNumber = string.Empty;
        }

        public PriorityOrderStatusRequest(UniquePOSIdentifier uniquePOSIdentifier, bool compressResult, string orderNumber, string bookNumber)
            : base(uniquePOSIdentifier, compressResult)
        {
            OrderNumber = orderNumber;
            BookNumber = bookNumber;
        }
        [DataMember]
        public string OrderNumber { get; set; }
        [DataMember]
        public string BookNumber { get; set; }
    }
}
