/*
 * Returns one chunk of club-to-sale links with FromDateTime, ChunkNumber and IsLastChunk.
 * SaleClubs and CompressedSaleClubs are independent serialized members, and neither is initialized
 * here.
 */
namespace FenraLio.ServiceInterface.Sales.MessageContracts
{
    using FenraLio.ServiceInterface.MessageContracts;
    using FenraLio.ServiceInterface.Sales.DataContracts;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class UpdatedClubsForSalesChuckResponse : BaseApiResponse
    {
        [DataMember]
        public DateTime FromDateTime { get; set; }

        [DataMember]
        public bool IsLastChunk { get; set; }

        [DataMember]
        public int ChunkNumber { get; set; }
        [DataMember]
        public IList<SaleClubDTO> SaleClubs { get; set; }
        [DataMember]
        public byte[] CompressedSaleClubs { get; set; }
    }
}
