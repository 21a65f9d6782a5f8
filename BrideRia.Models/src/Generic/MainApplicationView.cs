/*
 * Bundles the home screen's grid, carousel, buy-now action view and plain home view into one data
 * contract. The constructor builds each of them, and each builds its own frame, background and
 * child defaults, so all four start as defaulted objects instead of null.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Generic
{
    [DataContract]
    public class MainApplicationView
    {
        public MainApplicationView()
        {
            HomeGridView = new GenericGridView();
            HomeCarouselView = new GenericCarouselView();
            BuyNowView = new GenericActionView();
            HomeView = new GenericView();
        }

        [DataMember]
        public GenericGridView HomeGridView { get; set; }

        [DataMember]
        public GenericCarouselView HomeCarouselView { get; set; }

        [DataMember]
        public GenericActionView BuyNowView { get; set; }

        [DataMember]
        public GenericView HomeView { get; set; }
    }
}
