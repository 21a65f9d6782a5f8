using System.ServiceModel;
using FenraLio.ServiceInterface.Items.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.Items
{
    /// <summary>
    /// The update response includes the total number of items to update alongside the collection.
    /// </summary>
    public interface IItemsServiceContract: IContract
    {
        /// <summary>
        /// Get the items for update on the Cross Sale since the time given on the request.
        /// </summary>
        /// <param name="itemDetailsRequest">The request containing all parameters regading the update request.</param>
        /// <returns>Response contains a collection of items and total number of items for update.</returns>
        [OperationContract]
        ItemDetailsResponse GetUpdatedItemDetails(GetUpdatedDataRequest itemDetailsRequest);

        /// <summary>
        /// Get the item codes according the given json parameter
        /// </summary>
        /// <param name="itemsForWebCodesRequest">The request containing all itemsForWeb details args.</param>
        /// <returns>Response contains a collection of item codes.</returns>
        [OperationContract]
        ItemsForWebCodesResponse GetItemsForWebCodes(BaseApiRequest itemsForWebCodesRequest);

        /// <summary>
        /// Search the items of the given filter.
        /// </summary>
        /// <param name="itemSearchRequest">The request with the filter arguments.</param>
        /// <returns>Returns a response with items and their sub items.</returns>
        [OperationContract]
        ItemSearchResponse SearchItems(ItemSearchRequest itemSearchRequest);
    }
}
