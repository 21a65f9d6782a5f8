/*
 * Chunked request for sale updates, marked DataContract but adding no members of its own.
 */
namespace FenraLio.ServiceInterface.Sales.MessageContracts
{
    using FenraLio.ServiceInterface.MessageContracts;
    using System.Runtime.Serialization;

    [DataContract]
    public class GetUpdatedSalesChunkRequest : GetUpdatedDataChunkRequest
    {
        public GetUpdatedSalesChunkRequest()
        {

        }
    }
}
