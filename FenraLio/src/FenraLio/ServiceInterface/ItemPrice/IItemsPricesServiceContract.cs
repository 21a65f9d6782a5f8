using System.ServiceModel;
using FenraLio.ServiceInterface.ItemPrice.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.ItemPrice
{
    /// <summary>
    /// The update operation returns only prices that are greater than or equal to 0. GetItemsPrices
    /// prices the items named in the request.
    /// </summary>
    public interface IItemsPricesServiceContract: IContract
    {
        /// <summary>
        /// Get the updated list of all prices >= 0.
        /// </summary>
        /// <param name="itemPricesRequest">The request.</param>
        /// <returns>A list of all item prices.</returns>
        [OperationContract]
        ItemPriceResponse GetUpdatedItemPrice(GetUpdatedDataRequest itemPricesRequest);


        /// <summary>
        /// Get item pricing based on the parameters received.
        /// </summary>
        /// <param name="getItemPriceRequest">The get item pricing request.</param>
        /// <returns>An item pricing response.</returns>
        [OperationContract]
        GetItemPriceResponse GetItemsPrices(GetItemPriceRequest getItemPriceRequest);
    }

}
