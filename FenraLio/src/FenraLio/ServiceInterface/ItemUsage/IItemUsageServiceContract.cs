using System.ServiceModel;
using FenraLio.ServiceInterface.ItemUsage.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.ItemUsage
{
    /// <summary>
    /// Always returns the full list of item usages, not an incremental update.
    /// </summary>
    public interface IItemUsageServiceContract: IContract
    {
        /// <summary>
        /// GET /api/v1/ItemUsages/All
        /// Get a full list of Item Usages.
        /// </summary>
        /// <param name="allItemUsagesRequest">The request containing all parameters regarding the all item usages request.</param>
        /// <returns>Response contains all the Item Usages.</returns>
        [OperationContract]
        ItemUsageResponse GetAllItemUsages(BaseApiRequest allItemUsagesRequest);
    }
}
