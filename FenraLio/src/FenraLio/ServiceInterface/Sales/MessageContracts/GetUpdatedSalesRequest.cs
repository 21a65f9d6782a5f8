/*
 * Request type for updated sales; it adds no members to GetUpdatedDataRequest.
 */
namespace FenraLio.ServiceInterface.Sales.MessageContracts
{
    using FenraLio.ServiceInterface.MessageContracts;

    /// <summary>
    /// GetUpdatedSalesRequest
    /// </summary>
    public class GetUpdatedSalesRequest : GetUpdatedDataRequest
    {
        public GetUpdatedSalesRequest()
        {
        }
    }
}
