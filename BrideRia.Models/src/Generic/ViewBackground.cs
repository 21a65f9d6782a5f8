/*
 * A background made of a colour array and an image. Only the image is created by default, so Color
 * starts null.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Generic
{
    [DataContract]
    public class ViewBackground
    {
        [DataMember]
        public int[] Color { get; set; }

        [DataMember]
        public GenericImage Image { get; set; }

        public ViewBackground()
        {
            Image = new GenericImage();
        }
    }
}
