/*
 * Builds a carousel on GenericView from a list of action views, an animation, a page indicator, a
 * template view and a data source. The constructor creates every reference member, so Views starts
 * as an empty list instead of null. Source keeps the enum's zero value.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace BrideRia.Models.Generic
{
    [DataContract]
    public class GenericCarouselView : GenericView
    {
        [DataMember]
        public List<GenericActionView> Views { get; set; }

        [DataMember]
        public GenericAnimation CarouselAnimation { get; set; }

        [DataMember]
        public GenericPageIndicator PageIndicator { get; set; }

        [DataMember]
        public GenericActionView ViewTemplate { get; set; }

        [DataMember]
        public DataSourceEnum Source { get; set; }

        public GenericCarouselView()
        {
            CarouselAnimation = new GenericAnimation();
            Views = new List<GenericActionView>();
            PageIndicator = new GenericPageIndicator();
            ViewTemplate = new GenericActionView();
        }
    }
}
