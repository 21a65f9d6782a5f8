using System.ServiceModel;
using FenraLio.ServiceInterface.POSCustomers.MessageContracts;

namespace FenraLio.ServiceInterface.POSCustomers
{
    /// <summary>
    /// Online entry point for recording a customer call interaction; failures are reported through
    /// SavePOSCustomerCallRequestErrorCodesEnum.
    /// </summary>
    public interface IOnlinePOSCustomerServiceContract : IContract
    {
        /// <summary>
        /// Executes POS Customer Call Interaction POST request
        /// </summary>
        /// <param name="savePOSCustomerCallInteractionRequest">Define POS Customer Call Interaction request</param>
        /// <returns>POS Customer Call Interaction save response</returns>
        [OperationContract]
        SavePOSCustomerCallRequestResponse SavePOSCustomerCallInteraction(SavePOSCustomerCallRequestRequest savePOSCustomerCallInteractionRequest);
    }
}
