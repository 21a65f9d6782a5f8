/*
 * Describes an order's state by order number, book number and status text in two languages.
 */
using System.Runtime.Serialization;

namespace WeldaNia.Common.PriorityOrderStatus
{
    [DataContract]
    public class OrderStatus
    {
        /// <summary>
        /// All four strings start empty rather than null, so a status built here can be read
        /// without null checks.
        /// </summary>
        public OrderStatus()
        {
            OrderNumber = string.Empty;
            BookNumber = string.Empty;
            Status = string.Empty;
            ForeignLanguageStatus = string.Empty;
        }

        [DataMember]
        public string OrderNumber { get; set; }

        [DataMember]
        public string BookNumber { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string ForeignLanguageStatus { get; set; }
    }
}
