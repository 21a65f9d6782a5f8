/*
 * Chunked request for serial numbers; it inherits all of its members.
 */
namespace FenraLio.ServiceInterface.SerialNumbers.MessageContracts
{
    using FenraLio.ServiceInterface.MessageContracts;

    public class GetUpdatedSerialNumbersChunkRequest : GetUpdatedDataChunkRequest
    {
        public GetUpdatedSerialNumbersChunkRequest()
        {

        }
    }
}
