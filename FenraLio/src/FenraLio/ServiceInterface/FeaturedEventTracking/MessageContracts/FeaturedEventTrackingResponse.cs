/*
 * Returns featured-event tracking results as two public-field lists: the event types and the
 * events.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.FeaturedEventTracking.DataContracts;

namespace FenraLio.ServiceInterface.FeaturedEventTracking.MessageContracts
{
    [DataContract]
    public class FeaturedEventTrackingResponse
    {
        public FeaturedEventTrackingResponse()
        {
            // Both lists start empty, not null, so code building a response can add to them at
            // once.
            EventTypes = new List<FeaturedEventTrackingTypeDTO>();
            Events = new List<FeaturedEventTrackingDTO>();
        }

        [DataMember]
        public List<FeaturedEventTrackingTypeDTO> EventTypes;

        [DataMember]
        public List<FeaturedEventTrackingDTO> Events;
    }
}
