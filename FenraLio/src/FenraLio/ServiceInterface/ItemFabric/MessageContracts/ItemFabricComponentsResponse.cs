/*
 * Returns item fabric component details as a list, with a byte-array member for a compressed form
 * and the base response's error code.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common.ItemsFabric;

namespace FenraLio.ServiceInterface.ItemFabric.MessageContracts
{
    [DataContract]
    public class ItemFabricComponentsResponse : BaseApiResponse
    {

        /// <summary>
        /// Chains to the two-argument constructor with error code 0 and an empty list; the
        /// compressed array is left null.
        /// </summary>
        public ItemFabricComponentsResponse() : this (0, new List<ItemFabricComponentDetails>())
        {
        }
        
        public ItemFabricComponentsResponse(int errorCode, List<ItemFabricComponentDetails> itemFabricComponents)
        {
            ErrorCode = errorCode;
            ItemsFabricComponentsDetails = itemFabricComponents;
        }

        [DataMember]
        public byte[] CompressedItemFabricComponents { get; set; }

        [DataMember]
        public List<ItemFabricComponentDetails> ItemsFabricComponentsDetails { get; set; }
    }
}
