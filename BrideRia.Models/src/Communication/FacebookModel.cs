/*
 * Carries a button label, an image URL, a title, a description and an app download link as plain
 * strings, each serialized as a data member.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Communication
{
    [DataContract]
    public class FacebookModel
    {
        [DataMember]
        public string ButtonName { get; set; }
        [DataMember]
        public string ImageUrl { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string Discription { get; set; }
        [DataMember]
        public string LinkDownloadApp { get; set; }
    }
}
