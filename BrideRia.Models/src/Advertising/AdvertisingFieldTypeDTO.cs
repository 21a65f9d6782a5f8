/*
 * Serializable data contract for the type of an advertising field: a code, a description and the
 * IsSicle flag.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Advertising
{
    [DataContract]
    public class AdvertisingFieldTypeDTO
    {
        #region Properties

        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public bool IsSicle { get; set; }

        #endregion
    }
}
