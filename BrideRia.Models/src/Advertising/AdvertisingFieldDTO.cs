/*
 * Serializable data contract describing an advertising field by a code, a description and a nested
 * field type.
 */
using System;
using System.Runtime.Serialization;

namespace BrideRia.Models.Advertising
{
    [DataContract]
    public class AdvertisingFieldDTO
    {
        #region Properties
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public AdvertisingFieldTypeDTO Type { get; set; }
        #endregion

        #region Ctor
        public AdvertisingFieldDTO()
        {
            // Pre-creates the nested type, so a field built with new starts with a non-null Type.
            Type = new AdvertisingFieldTypeDTO();
        }
        #endregion
    }
}
