/*
 * Data contract enum of three application types, 0 to 2; Main aliases Point, and WhiteLable,
 * Crosale and BrideRia alias WhiteLabel, sharing their values.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Applications
{
    [DataContract]
    public enum ApplicationTypeEnum
    {
        [EnumMember]
        Point = 0,
        Main = Point,
        /// <summary>
        /// WHITE LABEL
        /// </summary>
        [EnumMember]
        WhiteLabel = 1,
        WhiteLable = WhiteLabel,
        Crosale = WhiteLabel,
        BrideRia = WhiteLabel,
        [EnumMember]
        WalletApplication = 2,
    }
}
