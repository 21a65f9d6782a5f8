/*
 * Serializable laundry tag holding an item code, a tag code, descriptions in two languages and an
 * image string.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.LaundryTags.DataContracts
{
    [DataContract]
    public class LaundryTag
    {
        /// <summary>
        /// Empties all five strings so a tag built in code has no nulls; DataContractSerializer
        /// skips constructors, so a received tag keeps null for any absent member.
        /// </summary>
        public LaundryTag()
        {
            this.ItemCode = String.Empty;
            this.LaundryTagCode = String.Empty;
            this.Description = String.Empty;
            this.ForeignLanguageDescription = String.Empty;
            this.LaundryTagImage = String.Empty;
        }

        [DataMember]
        public string ItemCode { get; set; }

        [DataMember]
        public string LaundryTagCode { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string ForeignLanguageDescription { get; set; }

        [DataMember]
        public string LaundryTagImage { get; set; }
    }
}
