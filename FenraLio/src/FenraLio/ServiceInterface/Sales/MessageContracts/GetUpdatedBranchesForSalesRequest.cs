/*
 * Chunked request for branch-to-sale links; it adds nothing to GetUpdatedDataChunkRequest.
 */
namespace FenraLio.ServiceInterface.Sales.MessageContracts
{
    using FenraLio.ServiceInterface.MessageContracts;

    public class GetUpdatedBranchesForSalesRequest : GetUpdatedDataChunkRequest
    {
        public GetUpdatedBranchesForSalesRequest()
        {

        }
    }
}
