/*
 * Returns one chunk of SaleUpdateDTO records with FromDateTime, ChunkNumber and IsLastChunk. The
 * list and CompressedUpdateSales are separate members, both serialized and both null until set.
 */
namespace FenraLio.ServiceInterface.Sales.MessageContracts
{
    using FenraLio.ServiceInterface.MessageContracts;
    using FenraLio.ServiceInterface.Sales.DataContracts;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class UpdatedSalesChunkResponse : BaseApiResponse
    {
        [DataMember]
        public DateTime FromDateTime { get; set; }

        [DataMember]
        public bool IsLastChunk { get; set; }

        [DataMember]
        public int ChunkNumber { get; set; }
        [DataMember]
        public IList<SaleUpdateDTO> SaleUpdates { get; set; }

        [DataMember]
        public byte[] CompressedUpdateSales { get; set; }
    }
}
