/*
 * Groups the generic data blocks the home screen shows. Only the grid data is created up front.
 */
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace BrideRia.Common.ViewModels
{
    public class HomeViewModel : BaseViewModel
    {
        public BrideRia.Models.Generic.GenericGridView GridViewData;
        public BrideRia.Models.Generic.GenericCarouselView CarouselData;
        public BrideRia.Models.Generic.GenericActionView BuyNowData;
        public BrideRia.Models.Generic.GenericView HomeData;

        public HomeViewModel()
        {
            // Only the grid is built here. CarouselData, BuyNowData and HomeData stay null until
            // someone assigns them.
            GridViewData = new BrideRia.Models.Generic.GenericGridView();
        }
    }
}
