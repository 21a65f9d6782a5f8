/*
 * Pairs a relative's details with an error code, and SaveRelativesResponse returns a list of
 * these. The details are held in a public field, not a property.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Relatives.DataContracts
{
    [DataContract]
    public class FailedRelative
    {
        [DataMember] public RelativeDetails RelativeDetails;

        public FailedRelative()
        {
        }

        public FailedRelative(RelativeDetails relativeDetails, int errorCode)
        {
            RelativeDetails = relativeDetails;
            ErrorCode = errorCode;
        }
        [DataMember]
        public int ErrorCode { get; set; }
    }
}
