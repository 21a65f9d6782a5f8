/*
 * A data contract for one fabric component: its code, descriptions in two languages, a nested list
 * of materials and a validity flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WeldaNia.Common.ItemsFabric
{
    [DataContract]
    public class FabricComponentDetails
    {
        /// <summary>
        /// Sets empty strings, an empty material list and Valid true. Deserialization bypasses this
        /// constructor, so a message without Valid yields false.
        /// </summary>
        public FabricComponentDetails()
        {
            FabricComponentCode = string.Empty;
            Description = string.Empty;
            ForeignLanguageDescription = string.Empty;
            FabricComponentMaterials = new List<FabricMaterialDetails>();
            Valid = true;
        }

        [DataMember]
        public string FabricComponentCode { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string ForeignLanguageDescription { get; set; }
        [DataMember]
        public List<FabricMaterialDetails> FabricComponentMaterials { get; set; }
        [DataMember]
        public bool Valid { get; set; }
    }
}
