/*
 * Wraps an OrderStatus with an integer ErrorCode as an API response.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace WeldaNia.Common.PriorityOrderStatus
{
    [DataContract]
    public class OrderStatusResult : IBaseApiResponse
    {
        /// <summary>
        /// Chains to errorCode 0 with a new empty OrderStatus, so a default result never has a null
        /// OrderStatus.
        /// </summary>
        public OrderStatusResult() : this(0, new OrderStatus())
        {
        }

        public OrderStatusResult(int errorCode, OrderStatus orderStatus)
        {
            ErrorCode = errorCode;
            OrderStatus = orderStatus;
        }

        [DataMember]
        public int ErrorCode { get; set; }

        [DataMember]
        public OrderStatus OrderStatus { get; set; }
    }
}
