/*
 * Shows a two-column staggered grid of sales beneath a header that holds a video advertisement and
 * a search area, and slides that header up as the list scrolls. SalesFragment inflates the layout,
 * wires the views in InitValues and receives its SalesViewModel through SetViewModel, sharing that
 * model with SalesAdapter. Refresh and the navigation callbacks then redraw the list and switch
 * the empty-state widgets. RecycleListener turns the list's scroll offset into a header offset
 * through the static fields parentScroll and bottomSearch, and SalesAdapter uses the same
 * bottomSearch as top padding on the first grid row so it starts below the header. GridAdapter
 * separately fills a list of generic action views from a GenericGridView.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews;
using System.ComponentModel;
using Jalnerio.aNative.Core.Global;
using Android.Runtime;
using Android.Net;
using BrideRia.Common.ViewModels;
using BrideRia.Common.Models;
using Square.Picasso;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using BrideRia.Common.Services;
using ValreZo.Advertising;
using BrideRia.Common.ViewModels.Sales;
using BrideRia.Common.Globals.Helpers;
using BrideRia.Common.Services.OrderNow;
using BrideRia.Common.Globals;
using ValreZo.OrderNow;
using ValreZo.Wallet;
using BrideRia.Common.Globals.ApplicationConfiguration;
using BrideRia.Models.Applications;
using ValreZo.Generic;
using BrideRia.Models.Generic;
using BrideRia.Models.Sales;
using BrideRia.Common.Services.GiftCards;

namespace ValreZo.Fragment
{
    /// <summary>
    /// Fragment for the sales page. Its view fields are null until OnCreateView runs, which is why
    /// several methods check view or a widget before touching it.
    /// </summary>
    [ApplicationPage(ApplicationTypeEnum.Main, "MainMenu")]
    public class SalesFragment : BaseFragment, View.IOnTouchListener
    {
        SalesFragmentGuiService guiService;
        View view;
        static MediaPlayer mediaPlayer;
        static float positionRecyclerView;
        static float heightRecyclerView;
        Android.Net.Uri uri;
        public AudioAdvertising audioAdvertising;
        int stopPosition = 0;
        /// <summary>
        /// True while the user has asked the advertisement to play. StartVideo sets it; StopVideo
        /// and StopAdvertising clear it; Configure and its completion callback only start playback
        /// while it is true.
        /// </summary>
        public bool isClickPlay = false;
        public AdvertisingViewModel CurrentAdvertising { get; set; }
        SalesViewModel viewModel;
        SalesAdapter salesAdapter;
        RecyclerView recyclerView;
        public ImageView preAdvertisming;
        public ImageView preAdvertisming2;
        public RelativeLayout searchRelative;
        RelativeLayout advertisming1Relative;
        Button OrderNowButton;
        public Context context;
        /// <summary>
        /// Static so the nested RecycleListener can move it without a reference to the fragment.
        /// The last fragment to inflate its layout owns it.
        /// </summary>
        static RelativeLayout parentScroll;
        /// <summary>
        /// Measured height of audioAdvertising. RecycleListener uses it as the furthest the header
        /// may slide up, and SalesAdapter uses it as the top padding of the first grid row.
        /// </summary>
        public static int bottomSearch;
        BottomToolBar bottomToolBar;
        EditText clubsSearch;
        ImageView emptyListImage;
        ProgressBar emptyListProgress;
        TextView emptyListText;
        Button emptyListButton;

        bool IsSetHeight = false;

        /// <summary>
        /// Acts only after OnCreateView has produced the view. It re-measures the header height,
        /// redraws the empty-state widgets as if navigation had finished, then refreshes the list
        /// and the advertisement preview.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            if (view != null)
            {
                bottomSearch = audioAdvertising.Height;

                OnCompleteOutgoingNavigation(OutgoingNavigationResultEnum.Success);

                Refresh();
            }
        }

        /// <summary>
        /// Registered as AdvertisingManager.OnStopAdvertising in InitValues. It hides a visible
        /// player and restores both preview images, but unlike StopVideo it leaves isClickPlay as
        /// it is.
        /// </summary>
        void OnStopAdvertising()
        {
            if(audioAdvertising != null)
            {
                if(audioAdvertising.Visibility == ViewStates.Visible)
                {
                    audioAdvertising.StopVideo();
                    audioAdvertising.Visibility = ViewStates.Invisible;
                    preAdvertisming.Visibility = ViewStates.Visible;
                    preAdvertisming2.Visibility = ViewStates.Visible;
                }
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The cache is cleaned only when this activity is the root of its task.
            if (Activity.IsTaskRoot)
            {
                Com.Androidquery.Util.AQUtility.CleanCacheAsync(Activity);
            }

            // Right-to-left and left-to-right builds use separate layouts, but both must contain
            // every id looked up below.
            if (AppShell.RTLDirection)
            {
                view = inflater.Inflate(Resource.Layout.sales, container, false);
            }
            else
            {
                view = inflater.Inflate(Resource.Layout.sales_ltr, container, false);
            }

            context = Activity;

            parentScroll = view.FindViewById<RelativeLayout>(Resource.Id.MarginSales);
            OrderNowButton = view.FindViewById<Button>(Resource.Id.OrderNowButton);
            searchRelative = view.FindViewById<RelativeLayout>(Resource.Id.SearchRelative);
            advertisming1Relative = view.FindViewById<RelativeLayout>(Resource.Id.Advertisming1Relative);
            audioAdvertising = view.FindViewById<AudioAdvertising>(Resource.Id.audioAdvertising);
            preAdvertisming = view.FindViewById<ImageView>(Resource.Id.PreAdvertisming);
            preAdvertisming2 = view.FindViewById<ImageView>(Resource.Id.PreAdvertisming2);
            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.RecyclerView);
            bottomToolBar = view.FindViewById<BottomToolBar>(Resource.Id.BottomToolBar);
            clubsSearch = view.FindViewById<EditText>(Resource.Id.ClubsSearch);
            emptyListImage = view.FindViewById<ImageView>(Resource.Id.EmptyListImage);
            emptyListProgress = view.FindViewById<ProgressBar>(Resource.Id.EmptyListProgress);
            emptyListText = view.FindViewById<TextView>(Resource.Id.EmptyListText);
            emptyListButton = view.FindViewById<Button>(Resource.Id.EmptyListButton);

            emptyListButton.Text = SalesFragmentViewModel.TryAgain.DisplayValue;

            // InitValues needs every widget found above, so it must run after the lookups.
            SafeExecute.Action(() =>
            {
                InitValues();
            });

            return view;
        }

        /// <summary>
        /// Wires listeners, the grid and the header state. viewModel may still be null here; the
        /// adapter then reports zero items until SetViewModel hands it a model.
        /// </summary>
        void InitValues()
        {
            emptyListButton.Visibility = ViewStates.Invisible;

            // The HasOnClickListeners check keeps handlers from stacking if this runs again on the
            // same widgets. Retry starts navigation to this page again with a fresh GUI service.
            if (!emptyListButton.HasOnClickListeners)
            {
                emptyListButton.Click += (object sender, EventArgs args) =>
                {
                    SalesFragmentGuiService gui = new SalesFragmentGuiService();
                    gui.Navigate(this);
                };
            }

            BrideRia.Common.Globals.AdvertisingManager.OnStopAdvertising = OnStopAdvertising;

            bottomToolBar.EnableClick();

            OrderNowButton.Text = SalesViewModel.OrderNow.DisplayValue;

            // Two columns, which is why SalesAdapter pads positions 0 and 1, the top row.
            StaggeredGridLayoutManager layoutManager = new StaggeredGridLayoutManager(2, StaggeredGridLayoutManager.Vertical);

            recyclerView.SetLayoutManager(layoutManager);

            salesAdapter = new SalesAdapter(this.Activity, viewModel);

            parentScroll.ScrollTo(0, 0);

            recyclerView.SetAdapter(salesAdapter);

            // The player starts hidden with the preview images showing; StartVideo reveals it.
            audioAdvertising.Visibility = ViewStates.Invisible;
            audioAdvertising.screenStateOn = false;

            parentScroll.BringToFront();

            recyclerView.SetOnTouchListener(this);

            // The listener gets the player so it can pause and resume it as the header scrolls out
            // of view and back.
            recyclerView.SetOnScrollListener(new RecycleListener(audioAdvertising));

            if(!advertisming1Relative.HasOnClickListeners)
            {
                advertisming1Relative.Click += (e, i) =>
                {
                    StartVideo();
                };
            }

            OrderNowButton.Click += OrderNowButtonOnClick;

            // Captured by the layout handler below. The first layout pass rebinds the cells once,
            // because bottomSearch is only measured after layout and the first row's padding
            // depends on it. Later passes only re-measure.
            bool isRefresh = false;

            // to know when layout changed and measuring height for audio advertising
            recyclerView.ViewTreeObserver.GlobalLayout += (sender, e) =>
            {
                bottomSearch = audioAdvertising.Height;

                if (!isRefresh)
                {
                    isRefresh = true;

                    if (salesAdapter != null)
                    {
                        salesAdapter.NotifyDataSetChanged();
                    }
                }
            };
        }

        /// <summary>
        /// Navigates to the order-now chains only when AppCache.IfLogin runs its callback.
        /// </summary>
        private void OrderNowButtonOnClick(object sender, EventArgs eventArgs)
        {
            SafeExecute.Action(() =>
            {
                AppCache.IfLogin(() =>
                {
                    AppShell.Navigate(new OrderNowChainsGuiService(), typeof(OrderNowChainsActivity).ToString());
                }, true);
            });
        }

        /// <summary>
        /// Returns the header to its preview state: player stopped and hidden, previews visible and
        /// the play flag cleared. Refresh and the second tap of StartVideo call it.
        /// </summary>
        public void StopVideo()
        {
            audioAdvertising.screenStateOn = true;

            if (audioAdvertising != null)
            {
                audioAdvertising.StopVideo();
                audioAdvertising.Visibility = ViewStates.Invisible;
            }

            isClickPlay = false;
            preAdvertisming.Visibility = ViewStates.Visible;
            preAdvertisming2.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Works as a toggle on the advertisement area. The first tap hides the previews, shows the
        /// player, sets isClickPlay and calls Configure to load and play. The next tap calls
        /// StopVideo.
        /// </summary>
        public void StartVideo()
        {
            if (isClickPlay == false)
            {
                audioAdvertising.screenStateOn = false;

                preAdvertisming.Visibility = ViewStates.Gone;
                preAdvertisming.Visibility = ViewStates.Invisible;
                preAdvertisming2.Visibility = ViewStates.Invisible;
                audioAdvertising.Visibility = ViewStates.Visible;

                isClickPlay = true;

                Configure();
            }
            else
            {
                StopVideo();
                preAdvertisming.Visibility = ViewStates.Visible;
            }
        }

        float mDownX;
        float mDownY;
        /// <summary>
        /// Movement allowed between down and up before a gesture stops counting as a tap. It is
        /// compared on each axis separately.
        /// </summary>
        float mDistance = 10;
        bool isOnClick;

        /// <summary>
        /// Turns a down and up pair into a tap on the cell under the finger unless the finger moved
        /// more than mDistance on either axis. Example: down at (100,200), then a move to (105,212)
        /// gives |dy| = 12 &gt; 10, so the up selects nothing. Only the down event is consumed;
        /// every other event returns false.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            if (e.Action == MotionEventActions.Down)
            {
                // Keeps parent views from taking over the gesture until the matching up event
                // releases them.
                v.Parent.RequestDisallowInterceptTouchEvent(true);

                mDownX = e.GetX();
                mDownY = e.GetY();
                isOnClick = true;
                return true;
            }

            if (e.Action == MotionEventActions.Up)
            {
                v.Parent.RequestDisallowInterceptTouchEvent(false);

                if (isOnClick)
                {
                    var child = recyclerView.FindChildViewUnder((int)e.GetX(), (int)e.GetY());

                    if (child != null)
                    {
                        // The adapter position is used directly as the index into the sales list
                        // in ClickSale.
                        var position = recyclerView.GetChildAdapterPosition(child);

                        ClickSale(position);
                    }
                }
            }

            if (e.Action == MotionEventActions.Move && isOnClick)
            {
                if (Math.Abs(mDownX - e.GetX()) > mDistance || Math.Abs(mDownY - e.GetY()) > mDistance)
                {
                    isOnClick = false;
                }
            }

            return false;
        }

        /// <summary>
        /// A link equal to "AddGiftCardBranches" opens the add-gift-card screen after the login
        /// check. Any other link is parsed as a URI and opened with an ACTION_VIEW intent.
        /// </summary>
        public void ClickSale(int position)
        {
            SafeExecute.Action(() =>
            {
                string link = viewModel.SalesList.Sales[position].SaleDetailsPageLink;

                if (link.Equals("AddGiftCardBranches"))
                {
                    AppCache.IfLogin(() =>
                    {
                        AppShell.Navigate(new AddGiftCardsBranchesGuiService(), typeof(AddGiftCardBranchesActivity).ToString());
                    }, true);
                }
                else
                {
                    Android.Net.Uri webAddress = Android.Net.Uri.Parse(link);
                    Intent gotoWebsite = new Intent(Intent.ActionView, webAddress);
                    StartActivity(gotoWebsite);
                }
            });
        }

        /// <summary>
        /// Slides the header with the list. It reads the static parentScroll and bottomSearch, so
        /// it moves whichever header was inflated last.
        /// </summary>
        public class RecycleListener : RecyclerView.OnScrollListener
        {
            AudioAdvertising audioAdvertising;
            public RecycleListener(AudioAdvertising audioAdvertising)
            {
                this.audioAdvertising = audioAdvertising;
            }

            /// <summary>
            /// Header Y follows the negated scroll offset, clamped to the range from -bottomSearch
            /// to 0. Example with bottomSearch 300: an offset of 120 puts the header at -120 and
            /// resumes the video, while an offset of 450 pins it at -300 and pauses it. scrollY is
            /// read before any change, so the later checks test the header's previous position.
            /// </summary>
            public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
            {
                var scrollY = parentScroll.GetY();

                var scrollOffset = recyclerView.ComputeVerticalScrollOffset();

                if (scrollOffset <= bottomSearch && scrollOffset >= 0)
                {
                    Continue();

                    parentScroll.SetY(scrollOffset * -1);
                }

                // Pulls back a header that sits below its resting position.
                if(scrollY > 0)
                {
                    parentScroll.SetY(0);

                }
                if (scrollY < -bottomSearch)
                {
                    Stop();

                    parentScroll.SetY(-bottomSearch);
                }

                // Past the header height the header stays fully hidden and a visible video is
                // paused.
                if (scrollOffset > bottomSearch && scrollY > -bottomSearch)
                {
                    Stop();

                    parentScroll.SetY(-bottomSearch);
                }

                base.OnScrolled(recyclerView, dx, dy);
            }

            /// <summary>
            /// Pauses only a player that is visible, so a hidden player is left alone.
            /// </summary>
            public void Stop()
            {
                if (audioAdvertising != null)
                {
                    if (audioAdvertising.Visibility == ViewStates.Visible)
                    {
                        audioAdvertising.PauseVideo();
                    }
                }
            }

            /// <summary>
            /// Resumes only when the player is visible, has a video view and is not already
            /// playing.
            /// </summary>
            public void Continue()
            {
                if (audioAdvertising != null)
                {
                    if (audioAdvertising.videoView != null)
                    {
                        if (audioAdvertising.videoView.IsPlaying == false && audioAdvertising.Visibility == ViewStates.Visible)
                        {
                            audioAdvertising.ContinueAdvertising();
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The argument must be a SalesViewModel or the cast throws. If the adapter already exists
        /// it switches to the new model at once; otherwise InitValues passes this model when it
        /// builds the adapter. The advertisement list is rebuilt each time.
        /// </summary>
        public override void SetViewModel(Jalnerio.aNative.Core.UserInterface.ViewModels.BaseViewModel viewModel)
        {
            this.viewModel = (SalesViewModel)viewModel;

            if (salesAdapter != null)
            {
                salesAdapter.viewModel = this.viewModel;
            }

            ReloadAdv();
        }
        
        /// <summary>
        /// Rebinds the grid and resets the header to its preview state. It then loads the first
        /// advertisement item's preview image.
        /// </summary>
        public override void Refresh()
        {
            if (salesAdapter != null)
            {
                salesAdapter.NotifyDataSetChanged();
            }

            if (view != null)
            {
                StopVideo();

                try
                {
                    // An empty item list or a null CurrentAdvertising throws here, and the catch
                    // shows a white background instead of the preview.
                    if (!string.IsNullOrEmpty(CurrentAdvertising.AdvertisingItems[0].PreviewFilePath))
                    {
                        Picasso.With(context)
                            .Load(CurrentAdvertising.AdvertisingItems[0].PreviewFilePath)
                            .Into(preAdvertisming);
                    }
                }
                catch
                {
                    preAdvertisming.SetBackgroundResource(Resource.Color.White);
                }
            }

            // The toolbar is null until the view has been inflated.
            if (bottomToolBar != null)
            {
                bottomToolBar.SetNewMessagesIndicator();
            }
        }

        /// <summary>
        /// Waits until the view exists, up to the 10000 limit, then shows the loading state. With
        /// hasError false and inProgress true, that state appears only when there are no sales.
        /// </summary>
        public override async void OnStartOutgoingNavigation()
        {
            await AppShell.WaitUntil(() => view != null, 10000);

            if (view != null)
            {
                EmptyList(HasSales, false, true);
            }
        }

        /// <summary>
        /// When navigation ends, an empty sales list counts as an error, so the connection message
        /// and retry button appear.
        /// </summary>
        public override async void OnCompleteOutgoingNavigation(OutgoingNavigationResultEnum result)
        {
            await AppShell.WaitUntil(() => view != null, 10000);

            if (view != null)
            {
                bool hasData = HasSales;
                bool hasError = !hasData;

                EmptyList(hasData, hasError, false);
            }
        }

        /// <summary>
        /// Hides all four empty-state widgets first, then shows one set. With data nothing shows.
        /// Without data and with an error, the image, the connection message and the retry button
        /// show. Without data, without an error and in progress, the image, the spinner and the
        /// loading text show. Otherwise everything stays hidden.
        /// </summary>
        private void EmptyList(bool hasData, bool hasError, bool inProgress)
        {
            emptyListProgress.Visibility = ViewStates.Invisible;
            emptyListText.Visibility = ViewStates.Invisible;
            emptyListImage.Visibility = ViewStates.Invisible;
            emptyListButton.Visibility = ViewStates.Invisible;

            if (!hasData)
            {
                if (hasError)
                {
                    emptyListImage.Visibility = ViewStates.Visible;
                    emptyListButton.Visibility = ViewStates.Visible;
                    emptyListText.Text = SalesFragmentViewModel.OopsCantConnectToServer.DisplayValue;
                    emptyListText.Visibility = ViewStates.Visible;
                }
                else
                {
                    if (inProgress)
                    {
                        emptyListImage.Visibility = ViewStates.Visible;
                        emptyListProgress.Visibility = ViewStates.Visible;
                        emptyListText.Text = SalesFragmentViewModel.Loading.DisplayValue;
                        emptyListText.Visibility = ViewStates.Visible;
                    }
                }
            }
        }

        private bool HasSales
        {
            get
            {
                // Checks each link of the chain for null, so any missing level counts as no sales.
                return viewModel != null && viewModel.SalesList != null && viewModel.SalesList.Sales != null && viewModel.SalesList.Sales.Count > 0;
            }
        }

        /// <summary>
        /// Installs the player's completedAction: reload the advertisement list, prepare from item
        /// 0 and play again only if the user still wants playback. It then starts playback right
        /// away when isClickPlay is set.
        /// </summary>
        async void Configure()
        {
            if (view != null)
            {
                await SafeExecute.Execute(async () =>
                {
                    audioAdvertising.completedAction = async () =>
                    {
                        ReloadAdv();

                        await this.audioAdvertising.PreperedVideo(0, CurrentAdvertising.AdvertisingItems);

                        if (isClickPlay)
                        {
                            audioAdvertising.PlayAdvertising();
                            audioAdvertising.RequestFocus();
                        }

                    };

                });

                if (isClickPlay == true)
                {
                    ReloadAdv();
                    PlayAdvertising();
                }
            }
        }

        /// <summary>
        /// Replaces CurrentAdvertising with a new object holding the items from
        /// AppCache.AdvertisingManager.GetCurrentVideoAdvertising, so earlier references keep the
        /// old list.
        /// </summary>
        private void ReloadAdv()
        {
            SafeExecute.Action(() =>
            {
                CurrentAdvertising = new AdvertisingViewModel();
                CurrentAdvertising.AdvertisingItems = new List<BrideRia.Models.Advertising.AdvertisingItemDTO>();
                CurrentAdvertising.AdvertisingItems.AddRange(AppCache.AdvertisingManager.GetCurrentVideoAdvertising());
            });
        }

        /// <summary>
        /// Sets screenStateOn to true before stopping playback as the page is left.
        /// </summary>
        public override void WillExit()
        {
            if (audioAdvertising != null)
            {
                audioAdvertising.screenStateOn = true;
            }

            StopAdvertising();

            base.WillExit();
        }

        /// <summary>
        /// Unlike StopVideo, it does not restore the preview images, and it clears isClickPlay only
        /// when the player was visible.
        /// </summary>
        public void StopAdvertising()
        {
            if (audioAdvertising != null)
            {
                if (audioAdvertising.Visibility == ViewStates.Visible)
                {
                    audioAdvertising.StopVideo();
                    audioAdvertising.Visibility = ViewStates.Invisible;
                    isClickPlay = false;
                }
            }
        }

        public override void WillEnter()
        {
            if (audioAdvertising != null)
            {
                audioAdvertising.screenStateOn = false;
            }

            StopAdvertising();

            base.WillEnter();
        }

        /// <summary>
        /// Preparation from item 0 is awaited before focus and play, so playback starts on a
        /// prepared video.
        /// </summary>
        async void PlayAdvertising()
        {
            await SafeExecute.Execute(async () =>
            {
                await this.audioAdvertising.PreperedVideo(0, CurrentAdvertising.AdvertisingItems);

                audioAdvertising.RequestFocus();

                audioAdvertising.PlayAdvertising();
            });
        }
    }

    /// <summary>
    /// Binds SalesViewModel.SalesList.Sales into cell_sales cells. viewModel is public so the
    /// fragment can swap in a new model before the next notify.
    /// </summary>
    public class SalesAdapter : RecyclerView.Adapter
    {
        public Context context;
        public SalesViewModel viewModel;

        public SalesAdapter(Context context, SalesViewModel viewModel)
        {
            this.viewModel = viewModel;
            this.context = context;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_sales, parent, false);

            return new ViewHolder(view);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            ViewHolder itemHolder = holder as ViewHolder;

            itemHolder.Position = position;

            // Positions 0 and 1 form the top row of the two-column grid. Padding them by the
            // header height (for example 300) keeps them visible below the header before it slides
            // up. All other cells get their padding reset because holders are recycled.
            if (itemHolder.Position == 0 || itemHolder.Position == 1)
            {
                itemHolder.Frame.SetPadding(0, SalesFragment.bottomSearch, 0, 0);
            }
            else
            {
                itemHolder.Frame.SetPadding(0, 0, 0, 0);
            }

            SaleModel item = viewModel.SalesList.Sales[itemHolder.Position];
            string caption = item.Description;
            // Stored on the holder so the layout handler reads the path of the sale currently
            // bound, not the one bound when the handler was added.
            itemHolder.ImagePath = item.SalePromoPageLink;
            itemHolder.TitleCaption.Visibility = ViewStates.Visible;
            itemHolder.Caption.Text = string.Empty;

            // Captions shorter than 50 characters are shown whole and clear TitleCaption. Longer
            // ones show their first 50 characters plus "...", so an 80-character caption shows 53
            // characters and leaves TitleCaption's text unchanged.
            if (!string.IsNullOrEmpty(caption))
            {
                if (caption.Length < 50)
                {
                    itemHolder.Caption.Text = caption;
                    itemHolder.TitleCaption.Text = string.Empty;
                }
                else
                {
                    itemHolder.Caption.Text = caption.Substring(0, 50) + "...";
                }
            }

            // Loading waits for layout because Image.Width is 0 before measurement. Resize(width,
            // 0) lets Picasso keep the aspect ratio. A handler is added once per holder, so a
            // recycled holder reloads using the ImagePath current at the time of layout.
            if (!itemHolder.IsLayoutHandlerSet)
            {
                itemHolder.IsLayoutHandlerSet = true;
                itemHolder.Frame.ViewTreeObserver.GlobalLayout += (e, i) =>
                {
                    if (!string.IsNullOrEmpty(itemHolder.ImagePath))
                    {
                        Picasso.With(context).Load(itemHolder.ImagePath).Resize(itemHolder.Image.Width, 0).Into(itemHolder.Image);
                    }
                };
            }
        }

        /// <summary>
        /// Zero when no view model is set; otherwise the sales count, read through
        /// SafeExecute.Execute.
        /// </summary>
        public override int ItemCount
        {
            get
            {
                return SafeExecute.Execute<int>(() =>
                {
                    return viewModel == null ? 0 : viewModel.SalesList.Sales.Count;
                });
            }
        }

        /// <summary>
        /// Position is reset on every bind. IsLayoutHandlerSet ensures each holder gets only one
        /// layout handler, however often it is rebound.
        /// </summary>
        public class ViewHolder : RecyclerView.ViewHolder
        {
            public int Position { get; set; }
            public string ImagePath { get; set; }
            public bool IsLayoutHandlerSet { get; set; }
            public ImageView Image { get; private set; }
            public ImageView TitleCaptionImage { get; private set; }
            public TextView Caption { get; private set; }
            public TextView TitleCaption { get; private set; }
            public RelativeLayout Frame { get; private set; }

            public ViewHolder(View itemView) : base(itemView)
            {
                Image = itemView.FindViewById<ImageView>(Resource.Id.Image);
                TitleCaptionImage = itemView.FindViewById<ImageView>(Resource.Id.TitleCaptionImage);
                Caption = itemView.FindViewById<TextView>(Resource.Id.Caption);
                Frame = itemView.FindViewById<RelativeLayout>(Resource.Id.root);
                TitleCaption = itemView.FindViewById<TextView>(Resource.Id.TitleCaption);
            }
        }
    }

    /// <summary>
    /// List adapter over GenericGridView.Views. Items carry no object (GetItem returns null), and
    /// each id is the item's position.
    /// </summary>
    public class GridAdapter : BaseAdapter
    {
        public Context Context;
        public GenericGridView Data;

        public GridAdapter(Context context, GenericGridView data)
        {
            Context = context;
            Data = data;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Reuses convertView when given one, taking its holder from Tag. Otherwise it inflates
        /// cell_cross_item and stores a new holder there. On every call it sets the row height from
        /// Data.RowHeight and lets GenericViewHelper.SetActionView fill the image and text for
        /// Data.Views[position].
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder = null;

            if (convertView == null)
            {
                LayoutInflater inflater = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);
                if (AppShell.RTLDirection)
                {
                    convertView = inflater.Inflate(Resource.Layout.cell_cross_item, parent, false);
                }
                else
                {
                    convertView = inflater.Inflate(Resource.Layout.cell_cross_item, parent, false);
                }

                holder = new ViewHolder();

                holder.imageView = convertView.FindViewById<ImageView>(Resource.Id.ImageView);

                holder.textView = convertView.FindViewById<TextView>(Resource.Id.TextView);

                convertView.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)convertView.Tag;
            }

            SafeExecute.Action(() =>
            {
                var param = convertView.LayoutParameters;

                param.Height = GenericViewHelper.GetSize(Data.RowHeight);

                convertView.LayoutParameters = param;

                holder.position = position;

                GenericActionView itemData = Data.Views[holder.position];

                GenericViewHelper.SetActionView(convertView, itemData, holder.imageView, holder.textView, true);
            });

            return convertView;
        }

        /// <summary>
        /// Zero when Data or its Views list is null.
        /// </summary>
        public override int Count
        {
            get
            {
                return SafeExecute.Execute<int>(() =>
                {
                    return Data == null || Data.Views == null ? 0 : Data.Views.Count;
                });
            }
        }

        /// <summary>
        /// Derives from Java.Lang.Object so it can be stored in View.Tag.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public ImageView imageView;
            public TextView textView;
            public int position;
        }
    }
}
