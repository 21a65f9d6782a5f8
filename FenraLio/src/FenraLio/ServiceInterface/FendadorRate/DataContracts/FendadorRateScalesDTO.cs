/*
 * Describes one rating scale by code and description, plus a minimum and the ending values of four
 * coloured intervals. Each band is given only by where it ends, so MinimumValue is the only lower
 * bound the contract carries.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.FendadorRate.DataContracts
{
    [DataContract]
    public class FendadorRateScalesDTO
    {
        [DataMember]
        public string ScaleCode { get; set; }

        [DataMember]
        public string ScaleDescription { get; set; }

        [DataMember]
        public decimal MinimumValue { get; set; }

        [DataMember]
        public decimal RedIntervalEndingValue { get; set; }

        [DataMember]
        public decimal YellowIntervalEndingValue { get; set; }

        [DataMember]
        public decimal GreenIntervalEndingValue { get; set; }

        [DataMember]
        public decimal WhiteIntervalEndingValue { get; set; }
    }
}
