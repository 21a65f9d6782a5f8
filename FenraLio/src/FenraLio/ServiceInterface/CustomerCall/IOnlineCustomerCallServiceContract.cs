using System.ServiceModel;
using FenraLio.ServiceInterface.CustomerCall.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.POSCustomers.MessageContracts;

namespace FenraLio.ServiceInterface.CustomerCall
{
    /// <summary>
    /// Customer call operations mix message contracts, such as the save operations, with
    /// BaseApiRequest lookups for types and essences.
    /// </summary>
    public interface IOnlineCustomerCallServiceContract: IContract
    {
        /// <summary>
        /// POST api/{version}/CustomerCalls/Save
        /// Saving CustomerCall
        /// </summary>
        /// <param name="saveCustomerCallRequest">The request with the message data.</param>
        /// <returns>Returns a response a CustomerCall object with it's sub items.</returns>
        [OperationContract]
        SaveCustomerCallResponse SaveCustomerCall(SaveCustomerCallRequest saveCustomerCallRequest);

        /// <summary>
        /// POST api/{version}/CustomerCalls/SavePOSCustomerCallRequest
        /// Save a Customer Call Request from an existing POSCustomer
        /// </summary>
        /// <param name="savePOSCustomerCallRequestRequest">The request with the message data.</param>
        /// <returns>Returns a response with a POSCustomerCallRequest's ID and the flag saying whether it is a new request.</returns>
        [OperationContract]
        SavePOSCustomerCallRequestResponse SavePOSCustomerCallRequest(SavePOSCustomerCallRequestRequest savePOSCustomerCallRequestRequest);

        /// <summary>
        /// GET /api/{version}/CustomerCalls/Types
        /// Get all valid customer call types
        /// </summary>
        /// <param name="getCustomerCallTypesRequest">The request for the details to be returned.</param>
        /// <returns>A collection of valid customer call type names.</returns>
        [OperationContract]
        CustomerCallTypesResponse GetCustomerCallTypes(BaseApiRequest getCustomerCallTypesRequest);

        /// <summary>
        /// GET /api/{version}/CustomerCalls/CallEssences
        /// Get the possible customer call essences.
        /// </summary>
        /// <param name="apiReques">The API request.</param>
        /// <returns>Response contains collection of customer call essences.</returns>
        [OperationContract]
        GetCustomerCallEssenceResponse GetCustomerCallEssence(BaseApiRequest apiReques);

        /// <summary>
        /// Get a history of specific Customer Call Request records
        /// </summary>
        /// <param name="customerCallRequestRequest">The specification for the records</param>
        /// <returns>A history of specific Customer Call Request records</returns>
        [OperationContract]
        CustomerCallRequestResponse GetCustomerCallRequestDetails(CustomerCallRequestRequest customerCallRequestRequest);


    }
}
