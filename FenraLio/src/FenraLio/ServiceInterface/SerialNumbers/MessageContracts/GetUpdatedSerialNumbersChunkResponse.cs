/*
 * Returns one chunk of serial numbers with FromDateTime, ChunkNumber and IsLastChunk, plus a
 * compressed byte form kept separate from the list.
 */
namespace FenraLio.ServiceInterface.SerialNumbers.MessageContracts
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using FenraLio.ServiceInterface.MessageContracts;
    using FenraLio.ServiceInterface.SerialNumbers.DataContracts;

    [DataContract]
    public class GetUpdatedSerialNumbersChunkResponse : BaseApiResponse
    {
        /// <summary>
        /// Chains to the two-argument constructor with ApiErrorCodes.Ok and a new empty list, so
        /// SerialNumbers starts non-null.
        /// </summary>
        public GetUpdatedSerialNumbersChunkResponse()
            : this(ApiErrorCodes.Ok, new List<SerialNumber>())
        {
        }

        /// <summary>
        /// Keeps the given list reference without copying it; passing null leaves SerialNumbers
        /// null.
        /// </summary>
        public GetUpdatedSerialNumbersChunkResponse(int errorCode, List<SerialNumber> serialNumbers)
        {
            this.ErrorCode = errorCode;
            this.SerialNumbers = serialNumbers;
        }

        [DataMember]
        public List<SerialNumber> SerialNumbers { get; set; }

        [DataMember]
        public byte[] CompressedSerialNumbers { get; set; }

        [DataMember]
        public DateTime FromDateTime { get; set; }

        [DataMember]
        public int ChunkNumber { get; set; }

        [DataMember]
        public bool IsLastChunk { get; set; }
    }
}
