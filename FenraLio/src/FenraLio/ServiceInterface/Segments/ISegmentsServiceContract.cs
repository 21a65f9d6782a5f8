/*
 * Exposes a single operation that exchanges a segment request message for a segment response.
 */
using System.ServiceModel;
using FenraLio.ServiceInterface.Segments.MessageContracts;

namespace FenraLio.ServiceInterface.Segments
{
    public interface ISegmentsServiceContract:IContract
    {
        [OperationContract]
        GetUpdatedSegmentsResponse GetUpdatedSegments(GetUpdatedSegmentsRequest getUpdatedSegmentsRequest);
    }
}
