/*
 * Chunked request for club-to-sale links; it inherits all of its members.
 */
namespace FenraLio.ServiceInterface.Sales.MessageContracts
{
    using FenraLio.ServiceInterface.MessageContracts;

    public class GetUpdatedClubsForSalesRequest : GetUpdatedDataChunkRequest
    {
        public GetUpdatedClubsForSalesRequest()
        {

        }
    }
}
