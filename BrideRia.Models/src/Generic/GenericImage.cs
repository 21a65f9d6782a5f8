/*
 * Points to an image by path and path type, and says how it fits its area. A new instance uses
 * path type None and ScaleAspectFit.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Generic
{
    [DataContract]
    public class GenericImage
    {
        [DataMember]
        public string Path { get; set; }

        [DataMember]
        public ImagePathType PathType { get; set; }

        [DataMember]
        public ImageContentMode ContentMode { get; set; }

        public GenericImage()
        {
            PathType = ImagePathType.None;
            ContentMode = ImageContentMode.ScaleAspectFit;
        }
    }
}
