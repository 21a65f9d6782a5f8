using System.ServiceModel;
using FenraLio.ServiceInterface.PriorityServiceCallStatus.MessageContracts;

namespace FenraLio.ServiceInterface.PriorityServiceCallStatus
{
    /// <summary>
    /// One operation looks up a single call by number; the other returns the updated calls.
    /// </summary>
    public interface IPriorityServiceCallServiceContract : IContract
    {
        /// <summary>
        /// Gets service call status per service call number
        /// </summary>
        [OperationContract]
        PriorityServiceCallStatusResponse GetServiceCallStatus(PriorityServiceCallStatusRequest priorityServiceCallRequest);

        /// <summary>
        /// Gets updated service calls
        /// </summary>
        [OperationContract]
        UpdatedServiceCallsResponse GetUpdatedServiceCalls(UpdatedServiceCallsRequest updatedServiceCallsRequest);
    }
}
