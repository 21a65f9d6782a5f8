using System.ServiceModel;
using FenraLio.ServiceInterface.PriorityServiceCallStatus.MessageContracts;

namespace FenraLio.ServiceInterface.PriorityServiceCallStatus
{
    /// <summary>
    /// The service types are needed to parse the response from GetUpdatedServiceCalls.
    /// </summary>
    public interface IServtypesContract : IContract
    {
        /// <summary>
        /// Gets service types from Priority, used for updated service calls response parsing
        /// </summary>
        [OperationContract]
        ServtypesResponse GetServtypes();
    }
}
