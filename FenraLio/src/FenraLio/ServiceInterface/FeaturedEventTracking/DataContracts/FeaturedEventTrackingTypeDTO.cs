/*
 * Serializable event type with a numeric type and a description, initialized to 0 and an empty
 * string.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.FeaturedEventTracking.DataContracts
{
    [DataContract]
    public class FeaturedEventTrackingTypeDTO
    {
        public FeaturedEventTrackingTypeDTO()
        {
            EventType = 0;
            EventTypeDescription = string.Empty;
        }

        [DataMember]
        public int EventType { get; set; }

        [DataMember]
        public string EventTypeDescription { get; set; }
    }
}
