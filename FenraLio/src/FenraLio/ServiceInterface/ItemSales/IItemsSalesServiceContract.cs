using System.ServiceModel;
using FenraLio.ServiceInterface.ItemSales.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.ItemSales
{
    /// <summary>
    /// Incremental update of item sales since the time given on the request.
    /// </summary>
    public interface IItemsSalesServiceContract: IContract
    {
        /// <summary>
        /// Get the updated list of all item sales.
        /// </summary>
        /// <param name="itemSalesRequest">The request.</param>
        /// <returns>A list of all item sales.</returns>
        [OperationContract]
        ItemSalesResponse GetUpdatedItemSales(GetUpdatedDataRequest itemSalesRequest);
    }
}
