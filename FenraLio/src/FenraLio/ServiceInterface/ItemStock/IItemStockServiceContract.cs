using System.ServiceModel;
using FenraLio.ServiceInterface.ItemStock.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.ItemStock
{
    /// <summary>
    /// Combines an incremental stock update with a filtered stock lookup. Both return
    /// ItemStockResponse.
    /// </summary>
    public interface IItemStockServiceContract: IContract
    {
        /// <summary>
        /// GET api/v1/Items/Stock/Update
        /// Get a list of Item Stock
        /// </summary>
        /// <param name="updatedItemStockRequest">The request containing all parameters regarding the update request.</param>
        /// <returns>Returns a response with a collection of updated item stock.</returns>
        [OperationContract]
        ItemStockResponse GetUpdatedItemStock(GetUpdatedDataRequest updatedItemStockRequest);

        /// <summary>
        /// Get item stock according to given filter.
        /// </summary>
        /// <param name="itemStockRequest">The request with the filter arguments.</param>
        /// <returns>Returns a response with a list of item stock and their sub items.</returns>
        [OperationContract]
        ItemStockResponse GetItemStock(ItemStockRequest itemStockRequest);
    }
}
