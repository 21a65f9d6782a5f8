/*
 * Returns one chunk of branch-to-sale links with FromDateTime, ChunkNumber and an IsLastChunk
 * flag. The links can be sent as the BranchesForSale list or as the CompressedBranchesForSale
 * bytes; both are DataMember and this class does not tie one to the other.
 */
namespace FenraLio.ServiceInterface.Sales.MessageContracts
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using FenraLio.ServiceInterface.MessageContracts;
    using FenraLio.ServiceInterface.Sales.DataContracts;

    [DataContract]
    public class UpdatedBranchesForSalesChuckResponse : BaseApiResponse
    {
        [DataMember]
        public DateTime FromDateTime { get; set; }

        [DataMember]
        public bool IsLastChunk { get; set; }

        [DataMember]
        public int ChunkNumber { get; set; }
        [DataMember]
        public IList<SaleBranchDTO> BranchesForSale { get; set; }
        [DataMember]
        public byte[] CompressedBranchesForSale { get; set; }
    }
}
