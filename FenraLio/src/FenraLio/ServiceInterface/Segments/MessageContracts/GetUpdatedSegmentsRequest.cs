/*
 * Request for updated segments, adding two filter flags, OnlyActive and ParticipatingInWeb.
 */
namespace FenraLio.ServiceInterface.Segments.MessageContracts
{
    using System.Runtime.Serialization;
    using FenraLio.ServiceInterface.MessageContracts;

    [DataContract]
    public class GetUpdatedSegmentsRequest : GetUpdatedDataRequest
    {
        [DataMember]
        public bool OnlyActive { get; set; }

        [DataMember]
        public bool ParticipatingInWeb { get; set; }
    }
}
