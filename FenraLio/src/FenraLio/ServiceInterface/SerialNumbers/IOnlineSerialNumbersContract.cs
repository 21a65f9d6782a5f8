using System.ServiceModel;
using FenraLio.ServiceInterface.SerialNumbers.MessageContracts;

namespace FenraLio.ServiceInterface.SerialNumbers
{
 /// <summary>
 /// The updated serial numbers are paged in chunks. A chunk number outside the valid range is
 /// reported as InvalidRequestedChunkNumber and does not throw.
 /// </summary>
 public interface IOnlineSerialNumbersContract : IContract
 {
  /// <summary>
  /// Gets the updated serial numbers chunk list based on request information.
  /// </summary>
  /// <param name="updatedSerialNumbersChunkRequest">Request information.</param>
  /// <returns>Reponse with updated data or error.</returns>
  [OperationContract]
  GetUpdatedSerialNumbersChunkResponse GetUpdatedSerialNumbersChunk(GetUpdatedSerialNumbersChunkRequest updatedSerialNumbersChunkRequest);
 }
}
