using System.ServiceModel;
using FenraLio.ServiceInterface.ItemFamily.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.ItemFamily
{
    /// <summary>
    /// Incremental update of item families, following the shared GetUpdatedDataRequest pattern.
    /// </summary>
    public interface IItemFamilyServiceContract : IContract
    {
        /// <summary>
        /// Get updated item families.
        /// </summary>
        /// <param name="itemSpecsRequest">The request containing all parameters regarding the update request.</param>
        /// <returns>Response contains a collection of the updated item families.</returns>
        [OperationContract]
        ItemFamilyResponse GetUpdatedItemFamilies(GetUpdatedDataRequest itemSpecsRequest);
    }
}
