/*
 * Response wrapping one OrderStatus and an error code. The parameterless form builds
 * ApiErrorCodes.Ok with a new OrderStatus, so that member is not null after default construction.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common.PriorityOrderStatus;

namespace FenraLio.ServiceInterface.PriorityOrderStatus.MessageContracts
{
    [DataContract]
    public class PriorityOrderStatusResponse : BaseApiResponse
    {
        public PriorityOrderStatusResponse() : this(ApiErrorCodes.Ok, new OrderStatus())
        {
        }

        public PriorityOrderStatusResponse(int errorCode, OrderStatus orderStatus)
        {
            ErrorCode = errorCode;
            OrderStatus = orderStatus;
        }
        [DataMember]
        public OrderStatus OrderStatus { get; set; }
    }
}
