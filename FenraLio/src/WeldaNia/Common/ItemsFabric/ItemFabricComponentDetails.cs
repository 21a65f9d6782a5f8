/*
 * A data contract that links one item code to a list of fabric components. Both start empty rather
 * than null when constructed.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WeldaNia.Common.ItemsFabric
{
    [DataContract]
    public class ItemFabricComponentDetails
    {
        public ItemFabricComponentDetails()
        {
            ItemCode = string.Empty;
            ItemFabricComponents = new List<FabricComponentDetails>();
        }

        [DataMember]
        public string ItemCode { get; set; }

        [DataMember]
        public List<FabricComponentDetails> ItemFabricComponents { get; set; }  
    }
}
