/*
 * A GenericView with two colour arrays: the normal indicator colour and the selected indicator
 * colour.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Generic
{
    [DataContract]
    public class GenericPageIndicator : GenericView
    {
        [DataMember]
        public int[] Color { get; set; }

        [DataMember]
        public int[] SelectedColor { get; set; }
    }
}
