/*
 * A GenericView that shows text, with a value, colour, size and alignment. It starts with an empty
 * string, the colour array 255, 255, 255 and a size of zero.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Generic
{
    [DataContract]
    public class GenericTextView : GenericView
    {
        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public int[] Color { get; set; }

        [DataMember]
        public int Size { get; set; }

        [DataMember]
        public GenericAlignmentEnum Alignment { get; set; }

        public GenericTextView()
        {
            Value = "";
            Color = new int[3] { 255, 255, 255 };
        }
    }
}
