/*
 * Data contract enum naming each application, numbered 0 through 9 except PointJalnerioQA.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Applications
{
    [DataContract]
    public enum ApplicationEnum
    {
        [EnumMember]
        PointJalnerio = 0,
        [EnumMember]
        WhiteLabelJalnerio = 1,
        [EnumMember]
        WhiteLabelCyleVia = 2,
        [EnumMember]
        WhiteLabelDaldevo = 3,
        [EnumMember]
        WhiteLabelGardedex = 4,
        [EnumMember]
        WhiteLabelObleZoRBS = 5,
        [EnumMember]
        WhiteLabelTorbeVex = 6,
        [EnumMember]
        WhiteLabelNorvoria = 7,
        [EnumMember]
        BrideRia005 = 8,
        [EnumMember]
        CyleVia2 = 9,
        /// <summary>
        /// Placed at 999, outside the 0 to 9 run, so a range check over the consecutive values
        /// would leave it out.
        /// </summary>
        [EnumMember]
        PointJalnerioQA = 999
    }
}
