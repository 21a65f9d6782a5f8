using System.ServiceModel;
using FenraLio.ServiceInterface.ItemSales.MessageContracts;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.Sales.MessageContracts;

namespace FenraLio.ServiceInterface.Sales
{
    /// <summary>
    /// Incremental sync contract. Callers pass what they already hold, and the response carries
    /// either the updated data or an error rather than throwing.
    /// </summary>
    public interface ISalesServiceContract
    {
        /// <summary>
        /// Gets the updated item sales list based on request information.
        /// </summary>
        /// <param name="itemSalesRequest">Request information.</param>
        /// <returns>Reponse with updated data or error.</returns>
        [OperationContract]
        ItemSalesResponse GetUpdatedItemSales(GetUpdatedDataRequest itemSalesRequest);
        /// <summary>
        /// Gets the updated sales/activations criteria list based on request information.
        /// </summary>
        /// <param name="getUpdatedSalesRequest">Request information.</param>
        /// <returns>Reponse with updated data or error.</returns>
        [OperationContract]
        UpdatedSalesActivationsCriteriaResponse GetUpdatedSalesActivationsCriteria(GetUpdateSalesActivationsCriteriaRequest getUpdatedSalesRequest);
    }
}
