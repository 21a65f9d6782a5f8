/*
 * Holds height, width, padding and margin as GenericSize values. The constructor sets height and
 * width to -1 and padding and margin to 0, each with the default size type. GenericGridView
 * divides Height by its row count.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Generic
{
    [DataContract]
    public class ViewFrame
    {
        [DataMember]
        public GenericSize Height { get; set; }

        [DataMember]
        public GenericSize Width { get; set; }

        [DataMember]
        public GenericSize Padding { get; set; }

        [DataMember]
        public GenericSize Margin { get; set; }

        public ViewFrame()
        {
            Height = new GenericSize { Value = -1f };
            Width = new GenericSize { Value = -1f };
            Padding = new GenericSize { Value = 0f };
            Margin = new GenericSize { Value = 0f };
        }
    }
}
