/*
 * Reports date validation on segment requests. None is 0 and MissingOrInvalidDate is 1.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Segments.DataContracts
{
    [DataContract]
    public enum GetSegmentsErrorCodesEnum
    {
        [EnumMember]
        None,
        [EnumMember]
        MissingOrInvalidDate
    }
}
