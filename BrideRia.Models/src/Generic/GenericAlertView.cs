/*
 * Adds alert styling to GenericView: title and subtitle text sizes, colour arrays for the text and
 * for the cancel and done buttons and their labels, and a corner radius in pixels. No constructor
 * sets the arrays, so they stay null until assigned.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Generic
{
    [DataContract]
    public class GenericAlertView : GenericView
    {
        [DataMember]
        public int TitleTextSize { get; set; }

        [DataMember]
        public int SubTitleTextSize { get; set; }

        [DataMember]
        public int[] TextColor { get; set; }

        [DataMember]
        public int[] BtnCancelColor { get; set; }

        [DataMember]
        public int[] BtnDoneColor { get; set; }

        [DataMember]
        public int[] BtnCancelTextColor { get; set; }

        [DataMember]
        public int[] BtnDoneTextColor { get; set; }

        [DataMember]
        public int RoundRadiusPixels { get; set; }
    }
}
