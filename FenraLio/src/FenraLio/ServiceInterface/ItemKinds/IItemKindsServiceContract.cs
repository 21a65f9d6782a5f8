using System.ServiceModel;
using FenraLio.ServiceInterface.ItemKinds.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.ItemKinds
{
    /// <summary>
    /// Returns item kinds. It uses its own request type instead of the shared update request.
    /// </summary>
    public interface IItemKindsServiceContract: IContract
    {
        /// <summary>
        /// GET /api/v1/ItemKinds
        /// Get item kinds.
        /// </summary>
        /// <param name="getItemKindsRequest">The request containing all parameters regarding the item kinds request.</param>
        /// <returns>Response contains all the item kinds response.</returns>
        [OperationContract]
        GetItemKindsResponse GetItemKinds(GetItemKindsRequest getItemKindsRequest);
    }
}
