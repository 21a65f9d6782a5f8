using System.ServiceModel;
using FenraLio.ServiceInterface.AlternatePickupAddresses.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.AlternatePickupAddresses
{
    /// <summary>
    /// Contract for pulling alternate pickup addresses changed since the time carried in the shared
    /// GetUpdatedDataRequest. It follows the same incremental update pattern as the other
    /// GetUpdated operations.
    /// </summary>
    public interface IAlternatePickupAddressServiceContract: IContract
    {
        /// <summary>
        /// Get the items for update on the Cross Sale since the time given on the request.
        /// </summary>
        /// <param name="updatedAlternatePickupAddressesRequest">The request containing all parameters regarding the update request.</param>
        /// <returns>Response contains a collection of AlternatePickupAddress items.</returns>
        [OperationContract]
        AlternatePickupAddressResponse GetUpdatedAlternatePickupAddresses(GetUpdatedDataRequest updatedAlternatePickupAddressesRequest);
    }
}
