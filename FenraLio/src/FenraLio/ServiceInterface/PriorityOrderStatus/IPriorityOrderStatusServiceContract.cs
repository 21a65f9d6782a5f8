/*
 * Declares a single WCF operation that looks up order status from one request object and returns
 * one response object.
 */
using System.ServiceModel;
using FenraLio.ServiceInterface.PriorityOrderStatus.MessageContracts;

namespace FenraLio.ServiceInterface.PriorityOrderStatus
{
    public interface IPriorityOrderStatusServiceContract : IContract
    {
        /// <summary>
        /// Gets all order lines from Priority
        /// </summary>
        [OperationContract]
        PriorityOrderStatusResponse GetOrderStatus(PriorityOrderStatusRequest priorityOrderStatusRequest);
    }
}
