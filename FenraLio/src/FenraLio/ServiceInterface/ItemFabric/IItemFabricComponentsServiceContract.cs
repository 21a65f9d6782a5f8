using System.ServiceModel;
using FenraLio.ServiceInterface.ItemFabric.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.ItemFabric
{
    /// <summary>
    /// Incremental update of item fabric components since the time given on the request.
    /// </summary>
    public interface IItemFabricComponentsServiceContract: IContract
    {
        /// <summary>
        ///  Get items that are updated since the time given on the request.
        /// </summary>
        /// <param name="itemFabricComponentsRequest">The request with all the GetUpdatedData arguments.</param>
        /// <returns>The response with all the items.</returns>
        [OperationContract]
        ItemFabricComponentsResponse GetUpdatedItemFabricComponents(GetUpdatedDataRequest itemFabricComponentsRequest);
    }
}
