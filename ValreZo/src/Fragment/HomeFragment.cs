/*
 * Shows the main menu page, with a carousel, a buy-now button and a grid, all styled from a
 * HomeViewModel. OnCreateView inflates an RTL or LTR layout and looks up the child views.
 * Configure then builds the carousel and grid adapters from whatever view model is already set and
 * applies the styling through SetViews. SetViewModel can run before or after the views exist: it
 * swaps the adapters' data only once they exist, and SetViews does nothing until both the view
 * model and the root view are present. OnResume styles the page again and refreshes both adapters.
 */
using System;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Androidquery.Util;
using BrideRia.Common.Globals.ApplicationConfiguration;
using BrideRia.Common.ViewModels;
using BrideRia.Models.Applications;
using BrideRia.Models.Generic;
using ValreZo.Generic;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.UIComponents.PageIndicator;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PageIndicator;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.Native.Core.UserInterface.Android.Ext.ServiceInterfaces.AlertDialog;
using View = Android.Views.View;

namespace ValreZo.Fragment
{
    /// <summary>
    /// Ties this fragment to the MainMenu page name under the BrideRia application type.
    /// </summary>
    [ApplicationPage(ApplicationTypeEnum.BrideRia, "MainMenu")]
    public class HomeFragment : BaseFragment
    {
        /// <summary>
        /// Root view; it stays null until OnCreateView runs, and the other methods use it as the
        /// sign that the layout exists.
        /// </summary>
        View view;
        HomeViewModel ViewModel;

        //Carousel
        ImageView rightArrow;
        ImageView leftArrow;

        //BuyNow
        ImageView buyNow;

        //PageIndicator
        PageIndicator pageIndicator;

        AdapterViewFlipper homeCarousel;
        CarouselAdapter homeCarouselAdapter;

        GridView homeGrid;
        GridAdapter homeGridAdapter;

        RelativeLayout homeGridContainer;
        RelativeLayout buyNowContainer;
        RelativeLayout carouselContainer;
        CustomCreunaPageIndicator pageIndicatorView;

        public override void OnResume()
        {
            base.OnResume();

            // The navigation result and the refresh wait until the layout has been created.
            if (view != null)
            {
                OnCompleteOutgoingNavigation(OutgoingNavigationResultEnum.UserClosed);
                Refresh();
            }
        }

        /// <summary>
        /// The adapters hold their own Data reference, so a new view model has to be pushed into
        /// them here; the views themselves change only on the next Refresh.
        /// </summary>
        public override void SetViewModel(BaseViewModel viewModel)
        {
            ViewModel = (HomeViewModel)viewModel;

            if (homeCarouselAdapter != null)
            {
                homeCarouselAdapter.Data = ViewModel.CarouselData;
            }

            if (homeGridAdapter != null)
            {
                homeGridAdapter.Data = ViewModel.GridViewData;
            }
        }

        /// <summary>
        /// SetViews styles the containers and sets up the carousel again first, and
        /// NotifyDataSetChanged then makes each adapter read its Count again and rebind its item
        /// views with the new data.
        /// </summary>
        public override void Refresh()
        {
            SetViews();

            if (homeCarouselAdapter != null)
            {
                homeCarouselAdapter.NotifyDataSetChanged();
            }

            if (homeGridAdapter != null)
            {
                homeGridAdapter.NotifyDataSetChanged();
            }
        }

        void SetViews()
        {
            if (ViewModel != null && view != null)
            {
                view.SetView(ViewModel.HomeData);
                // The arrow arguments are null, so no arrow click handlers are attached and the
                // arrows stay hidden as OnCreateView left them.
                homeCarousel.SetCarouselView(ViewModel.CarouselData, carouselContainer, null, null, pageIndicator, pageIndicatorView);

                buyNowContainer.SetActionView(ViewModel.BuyNowData, buyNow);
                homeGrid.SetGridView(ViewModel.GridViewData, homeGridContainer);
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The AQuery cache is cleared asynchronously, and only when this activity is the root
            // of its task.
            if (Activity.IsTaskRoot)
            {
                AQUtility.CleanCacheAsync(Activity);
            }

            if (AppShell.RTLDirection)
            {
                view = inflater.Inflate(Resource.Layout.HomeLayoutRTL, container, false);
            }
            else
            {
                view = inflater.Inflate(Resource.Layout.HomeLayoutLTR, container, false);
            }

            homeCarousel = view.FindViewById<AdapterViewFlipper>(Resource.Id.homeCarousel);
            rightArrow = view.FindViewById<ImageView>(Resource.Id.carouselRightScrollArrow);
            leftArrow = view.FindViewById<ImageView>(Resource.Id.carouselLeftScrollArrow);
            buyNow = view.FindViewById<ImageView>(Resource.Id.buyNow);
            homeGrid = view.FindViewById<GridView>(Resource.Id.homeGrid);
            homeGridContainer = view.FindViewById<RelativeLayout>(Resource.Id.homeGridContainer);
            buyNowContainer = view.FindViewById<RelativeLayout>(Resource.Id.buyNowContainer);
            carouselContainer = view.FindViewById<RelativeLayout>(Resource.Id.carouselContainer);

           pageIndicatorView = view.FindViewById<CustomCreunaPageIndicator>(Resource.Id.pageIndicator);

            pageIndicator = new PageIndicator(pageIndicatorView);

            // Both arrows are hidden outright, so the carousel moves only by swipes and automatic
            // flipping.
            rightArrow.Visibility = ViewStates.Gone;
            leftArrow.Visibility = ViewStates.Gone;

            // ViewModel may still be null here; the adapters then get null data and report a count
            // of zero, and SetViews skips styling until SetViewModel and Refresh supply the data.
            SafeExecute.Action(() =>
            {
                Configure();
            });

            return view;
        }

        void Configure()
        {
            // Null-conditional access lets the adapters be built before SetViewModel runs;
            // SetViewModel later replaces their Data.
            homeCarouselAdapter = new CarouselAdapter(Activity, ViewModel?.CarouselData);
            homeCarousel.Adapter = homeCarouselAdapter;

            homeGridAdapter = new GridAdapter(Activity, ViewModel?.GridViewData);
            homeGrid.Adapter = homeGridAdapter;

            SetViews();
        }
    }
}
