using System.ServiceModel;
using FenraLio.ServiceInterface.ItemSpecialPrice.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.ItemSpecialPrice
{
    public interface ItemSpecialPriceServiceContract : IContract
    {
        /// <summary>
        /// GET /api/v1/Item/ItemSpecialPrice/Update
        /// Get updated item special price.
        /// </summary>
        /// <param name="updatedItemSpecialPrice">The request containing all parameters regarding the update request.</param>
        /// <returns>Response contains a collection of item special price.</returns>
        [OperationContract]
        ItemSpecialPriceResponse GetUpdatedItemSpecialPrice(GetUpdatedDataRequest updatedItemSpecialPrice);
    }
}
