/*
 * Lays out action views on GenericView in Rows by Columns. Both start at 1, and the Views list
 * starts empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BrideRia.Models.Generic
{
    [DataContract]
    public class GenericGridView : GenericView
    {
        [DataMember]
        public int Rows { get; set; }

        [DataMember]
        public int Columns { get; set; }

        [DataMember]
        public List<GenericActionView> Views { get; set; }

        public GenericSize RowHeight
        {
            // Splits the frame height evenly across the rows and keeps its unit. For example, a
            // Height of 300 over 3 rows gives 100. The division is on floats, so Rows of 0 gives
            // infinity instead of throwing.
            get { return new GenericSize { Value = Frame.Height.Value/Rows, Type = Frame.Height.Type }; }
        }

        public GenericGridView()
        {
            Rows = 1;
            Columns = 1;
            Views = new List<GenericActionView>();
        }
    }
}
