/*
 * Extends GenericView with a title that replaces the inherited one, an image and an action. The
 * constructor fills all three with new default instances, so none of them is null on a new view.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Generic
{
    [DataContract]
    public class GenericActionView : GenericView
    {
        /// <summary>
        /// This title overrides the GenericView title
        /// </summary>
        [DataMember]
        public GenericTextView NewTitle { get; set; }

        [DataMember]
        public GenericImage Image { get; set; }

        [DataMember]
        public ViewAction Action { get; set; }

        public GenericActionView()
        {
            NewTitle = new GenericTextView();
            Image = new GenericImage();
            Action = new ViewAction();
        }
    }
}
