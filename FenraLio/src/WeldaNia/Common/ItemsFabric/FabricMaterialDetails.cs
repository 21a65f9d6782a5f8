/*
 * A data contract for one material in a fabric component, with its code, descriptions in two
 * languages, a percentage value and a validity flag.
 */
using System.Runtime.Serialization;

namespace WeldaNia.Common.ItemsFabric
{
    [DataContract]
    public class FabricMaterialDetails
    {
        /// <summary>
        /// Strings start empty and Valid starts true; MaterialPercent is left at zero.
        /// </summary>
        public FabricMaterialDetails()
        {
            MaterialCode = string.Empty;
            Description = string.Empty;
            ForeignLanguageDescription = string.Empty;
            Valid = true;
        }

        [DataMember]
        public string MaterialCode { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string ForeignLanguageDescription { get; set; }
        [DataMember]
        public decimal MaterialPercent { get; set; }
        [DataMember]
        public bool Valid { get; set; }
    }
}
