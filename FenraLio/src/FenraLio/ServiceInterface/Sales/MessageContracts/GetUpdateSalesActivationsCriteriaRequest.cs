/*
 * Request type for sales activation criteria; it adds nothing to GetUpdatedDataRequest.
 */
namespace FenraLio.ServiceInterface.Sales.MessageContracts
{
    using FenraLio.ServiceInterface.MessageContracts;

    public class GetUpdateSalesActivationsCriteriaRequest : GetUpdatedDataRequest
    {
        public GetUpdateSalesActivationsCriteriaRequest()
        {
        }
    }
}
