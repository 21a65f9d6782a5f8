/*
 * Describes one display screen within a screen set: the set's ID, the screen's own ID, its place
 * in the display order, the images and texts it shows, and the template file it is drawn with.
 * Every member is a plain settable string or int with no checks.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.FendadorRate.DataContracts
{
    [DataContract]
    public class FendadorRateScreenDTO
    {
        [DataMember]
        public string FendadorRateSetID { get; set; }

        [DataMember]
        public int FendadorRateScreenID { get; set; }

        [DataMember]
        public int DisplayOrder { get; set; }

        [DataMember]
        public string BackgroundImage { get; set; }

        [DataMember]
        public string FirstImage { get; set; }

        [DataMember]
        public string SecondImage { get; set; }

        [DataMember]
        public string ScreenComment { get; set; }

        [DataMember]
        public string ScreenDescription { get; set; }

        [DataMember]
        public string TitleImage { get; set; }

        [DataMember]
        public string LogoImage { get; set; }

        [DataMember]
        public string ScreenTemplateFileName { get; set; }
    }
}
