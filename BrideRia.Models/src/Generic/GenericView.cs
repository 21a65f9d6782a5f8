/*
 * Base for the generic views: metadata, frame, background and visibility. Subclass constructors
 * run this one, so each subclass inherits a built frame and background and starts visible.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Generic
{
    [DataContract]
    public class GenericView
    {
        [DataMember]
        public string Metadata { get; set; }

        [DataMember]
        public ViewFrame Frame { get; set; }

        [DataMember]
        public ViewBackground Background { get; set; }

        [DataMember]
        public bool Visible { get; set; }

        public GenericView()
        {
            Frame = new ViewFrame();
            Background = new ViewBackground();
            Visible = true;
        }
    }
}
