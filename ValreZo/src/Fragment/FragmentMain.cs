/*
 * Fragment for the main advertising screen, where a header with a video advertisement and preview
 * images sits above a two-column staggered grid of advertising items. Scrolling the grid moves the
 * header up by the grid's scroll offset, capped at bottomSearch (the measured video view height),
 * and pauses or resumes the video as the header leaves or returns. The static fields parentScroll,
 * bottomSearch and screenOut are shared with the nested RecycleListener and AdvertisingAdapter, so
 * the latest instance's values apply to all of them. OnCreateView builds the view and runs
 * InitValues, SetViewModel feeds both the adapter and CurrentAdvertising, and the navigation
 * callbacks switch the empty-list placeholders. Taps on grid cells are detected in OnTouch and
 * opened by ClickSale.
 */
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Androidquery;
using Com.Androidquery.Util;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using BrideRia.Common.Globals;
using BrideRia.Common.Services;
using BrideRia.Common.Services.GiftCards;
using BrideRia.Common.ViewModels;
using BrideRia.Common.ViewModels.Sales;
using ValreZo.Wallet;
using Jalnerio.aNative.Core.UserInterface;
using Android.Media;
using Android.Content;
using Android.Content.PM;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Java.Lang;
using Android.Graphics;
using ValreZo.Advertising;

namespace ValreZo.Fragment
{
    public class FragmentMain : BaseFragment, View.IOnTouchListener
    {
        private MainFragmentGuiService guiService;
        private View view;
        private static MediaPlayer mediaPlayer;
        private static float positionRecyclerView, heightRecyclerView;
        private Android.Net.Uri uri;
        AudioAdvertising audioAdvertising;
        private int stopPosition;
        public bool isClickPlay = false;
        private AdvertisingViewModel viewModel = null;
        private AdvertisingAdapter advertisingAdapter;
        private RecyclerView recyclerView;
        private ImageView preAdvertisming, preAdvertisming2;
        private RelativeLayout advertisming1Relative;
        private Button clubsButton;
        private Context context;
        /// <summary>
        /// Static so that the nested RecycleListener, which holds no reference to the fragment, can
        /// move the header.
        /// </summary>
        private static RelativeLayout parentScroll;
        /// <summary>
        /// Height of the video view in pixels, refreshed on each grid layout pass and on resume. It
        /// is both the limit of the header's upward travel and the top padding of the first grid
        /// row.
        /// </summary>
        private static int bottomSearch;
        private BottomToolBar bottomToolBar;
        private EditText clubsSearch;
        private ImageView emptyListImage;
        private ProgressBar emptyListProgress;
        private TextView emptyListText;
        private Button emptyListButton;
        private AQuery aq;
        private static bool screenOut;
        /// <summary>
        /// Snapshot of the current video advertising built by ReloadAdv, used for playback and for
        /// the preview image.
        /// </summary>
        public AdvertisingViewModel CurrentAdvertising { get; set; }
        private bool IsSetHeight;
        private float mDownX;
        private float mDownY;
        /// <summary>
        /// True from a touch down until the finger moves more than mDistance on either axis; it
        /// decides whether the following up counts as a tap.
        /// </summary>
        private bool isOnClick;


        /// <summary>
        /// Called when the [on resume].
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            // Runs only once OnCreateView has built the view. It re-reads the video height, reruns
            // the completion handler to update the placeholders, then refreshes.
            if (view != null)
            {
                bottomSearch = audioAdvertising.Height;
                OnCompleteOutgoingNavigation(OutgoingNavigationResultEnum.Success);
                Refresh();
            }
        }

        /// <summary>
        /// Called when the [create view].
        /// </summary>
        /// <param name="inflater">Inflater.</param>
        /// <param name="container">Container.</param>
        /// <param name="savedInstanceState">Saved instance state.</param>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // When the activity is the root of its task, the AQuery cache is cleaned in the
            // background.
            if (Activity.IsTaskRoot)
                AQUtility.CleanCacheAsync(Activity);
            // A mirrored layout is used for right-to-left direction, and both layouts must provide
            // the same ids.
            if (AppShell.RTLDirection)
                view = inflater.Inflate(Resource.Layout.FragmentMainRTL, container, false);
            else
                view = inflater.Inflate(Resource.Layout.FragmentMain, container, false);
            context = Activity;
            parentScroll = view.FindViewById<RelativeLayout>(Resource.Id.ParentScroll);
            clubsButton = view.FindViewById<Button>(Resource.Id.ClubsButton);
            advertisming1Relative = view.FindViewById<RelativeLayout>(Resource.Id.Clubs1Relative);
            audioAdvertising = view.FindViewById<AudioAdvertising>(Resource.Id.Clubs1VideoView);
            preAdvertisming = view.FindViewById<ImageView>(Resource.Id.PreAdvertisming);
            preAdvertisming2 = view.FindViewById<ImageView>(Resource.Id.PreAdvertisming2);
            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.clubsRecycler);
            bottomToolBar = view.FindViewById<BottomToolBar>(Resource.Id.BottomToolBar);
            clubsSearch = view.FindViewById<EditText>(Resource.Id.clubsSearch);


            emptyListImage = view.FindViewById<ImageView>(Resource.Id.emptyListImage);
            emptyListProgress = view.FindViewById<ProgressBar>(Resource.Id.emptyListProgress);
            emptyListText = view.FindViewById<TextView>(Resource.Id.emptyListText);
            emptyListButton = view.FindViewById<Button>(Resource.Id.emptyListButton);
            emptyListText.Text = MainFragmentViewModel.Loading.DisplayValue;
            emptyListButton.Text = MainFragmentViewModel.TryAgain.DisplayValue;
            emptyListButton.Visibility = ViewStates.Invisible;
            // The guard keeps a second handler off the button. A tap refreshes the advertising
            // list and navigates to this screen again through a new MainFragmentGuiService.
            if (!emptyListButton.HasOnClickListeners)
            {
                emptyListButton.Click += (sender, args) =>
                {
                    SafeExecute.Action(() =>
                    {
                        AppCache.AdvertisingManager.RefreshList();
                        new MainFragmentGuiService().Navigate(this);
                    });
                };
            }
            bottomToolBar.EnableClick();


            SafeExecute.Action(() =>
            {
                InitValues();
            });
            return view;
        }
        /// <summary>
        /// Movement threshold in pixels for OnTouch; moving beyond it on either axis cancels the
        /// tap.
        /// </summary>
        float mDistance = 10;

        private void InitValues()
        {
            clubsSearch.Hint = SalesViewModel.SearchMain.DisplayValue;
            // Two vertical columns, so positions 0 and 1 form the top row that the adapter pads.
            recyclerView.SetLayoutManager(new StaggeredGridLayoutManager(2, StaggeredGridLayoutManager.Vertical));


            // viewModel may still be null here; SetViewModel later assigns it to the adapter, and
            // ItemCount returns 0 until then.
            advertisingAdapter = new AdvertisingAdapter(Activity, viewModel);
            parentScroll.ScrollTo(0, 0);
            recyclerView.SetAdapter(advertisingAdapter);
            audioAdvertising.Visibility = ViewStates.Invisible;


            screenOut = false;
            // Raises the header above the grid so it overlays the list while sliding.
            parentScroll.BringToFront();
            // The touch listener detects taps and the scroll listener moves the header, both on
            // the same grid.
            recyclerView.SetOnTouchListener(this);
            recyclerView.SetOnScrollListener(new RecycleListener(audioAdvertising));
            if (!advertisming1Relative.HasOnClickListeners)
            {
                advertisming1Relative.Click += (e, i) =>
                {
                    StartVideo();
                };
            }
            clubsButton.Click += (e, i) =>
            {
                SafeExecute.Action(() =>
                {
                    (((MainActivity)Activity)).Pager.SetCurrentPage("Clubs", false);
                });
            };


            aq = new AQuery(preAdvertisming);
            bool isRefresh = false;
            // Every layout pass updates bottomSearch from the video view height. Only the first
            // pass rebinds all cells, so positions 0 and 1 get the measured padding instead of
            // whatever value was present when they were first bound.
            recyclerView.ViewTreeObserver.GlobalLayout += (sender, e) =>
            {
                bottomSearch = audioAdvertising.Height;
                if (!isRefresh)
                {

                    isRefresh = true;
                    if (advertisingAdapter != null)
                    {
                        advertisingAdapter.NotifyDataSetChanged();
                    }
                }
            };


        }
        public void StopVideo()
        {
            // Marks the screen as out, stops and hides the video, clears the play flag and shows
            // both preview images again.
            screenOut = true;
            if (audioAdvertising != null)
            {
                audioAdvertising.StopVideo();
                audioAdvertising.Visibility = ViewStates.Invisible;
            }
            isClickPlay = false;
            preAdvertisming.Visibility = ViewStates.Visible;
            preAdvertisming2.Visibility = ViewStates.Visible;
        }

        public void StartVideo()
        {

            // Works as a toggle: the first tap hides the previews and starts playback through
            // Configure, and the next tap stops it and makes the AQuery target visible again.
            if (!isClickPlay)
            {
                screenOut = false;
                aq.Gone();
                preAdvertisming.Visibility = ViewStates.Invisible;
                preAdvertisming2.Visibility = ViewStates.Invisible;
                audioAdvertising.Visibility = ViewStates.Visible;
                isClickPlay = true;
                Configure();
            }
            else
            {
                StopVideo();
                aq.Visible();
            }
        }
        /// <summary>
        /// Called when the [touch].
        /// </summary>
        /// <param name="v">V.</param>
        /// <param name="e">The e.</param>
        public bool OnTouch(View v, MotionEvent e)
        {
            // On down it asks the parent not to intercept, records the start point and returns
            // true so this listener receives the rest of the gesture.
            if (e.Action == MotionEventActions.Down)
            {
                v.Parent.RequestDisallowInterceptTouchEvent(true);
                mDownX = e.GetX();
                mDownY = e.GetY();
                isOnClick = true;
                return true;
            }
            // On up, interception goes back to the parent, and if the gesture stayed a tap, the
            // cell under the finger is opened. Example: down at (100, 200) and up at (104, 206)
            // moved at most 6 px, under the threshold of 10, so it counts as a tap.
            if (e.Action == MotionEventActions.Up)
            {
                v.Parent.RequestDisallowInterceptTouchEvent(false);
                if (isOnClick)
                {
                    var childView = recyclerView.FindChildViewUnder((int)e.GetX(), (int)e.GetY());
                    if (childView != null)
                    {
                        // Adapter position of the touched cell, used as an index into
                        // viewModel.AdvertisingItems.
                        var index = recyclerView.GetChildAdapterPosition(childView);
                        ClickSale(index);
                    }
                }
            }
            if (e.Action == MotionEventActions.Move)
            {
                if (isOnClick)
                {
                    // Example: down at (100, 200) and a move to (105, 215) give a vertical change
                    // of 15, which exceeds 10, so the gesture becomes a scroll.
                    if (System.Math.Abs(mDownX - e.GetX()) > mDistance || System.Math.Abs(mDownY - e.GetY()) > mDistance)
                    {
                        isOnClick = false;
                    }
                }
            }
            // Returning false for move and up lets the RecyclerView still handle scrolling.
            return false;
        }

        public async void ClickSale(int position)
        {
            await SafeExecute.Execute(async () =>
            {
                string url = viewModel.AdvertisingItems[position].LinkPath;
                // The link value "AddGiftCardBranches" is a screen key and opens that screen only
                // after AppCache.IfLogin. Any other value is parsed as a URI and opened with a
                // view intent.
                if (url.Equals("AddGiftCardBranches"))
                {
                    AppCache.IfLogin(() =>
                    {
                        AppShell.Navigate(new AddGiftCardsBranchesGuiService(), typeof(AddGiftCardBranchesActivity).ToString());
                    }, true);
                }
                else
                {
                    Android.Net.Uri uri;
                    uri = Android.Net.Uri.Parse(url);
                    var intent = new Intent(Intent.ActionView, uri);
                    StartActivity(intent);
                }
            });
        }
        public override void SetViewModel(BaseViewModel viewModel)
        {
            // The cast requires an AdvertisingViewModel. The adapter is updated only once
            // InitValues has created it, and CurrentAdvertising is rebuilt in every case.
            this.viewModel = (AdvertisingViewModel)viewModel;
            if (advertisingAdapter != null)
                advertisingAdapter.viewModel = this.viewModel;
            ReloadAdv();
        }

        public override void Refresh()
        {
            if (advertisingAdapter != null)
            {
                advertisingAdapter.NotifyDataSetChanged();
            }
            if (view != null)
            {
                StopVideo();
                // Loads the preview of the first current video item into PreAdvertisming. If
                // CurrentAdvertising is null or its list is empty, the exception reaches the
                // catch, which sets a fallback background.
                try
                {
                    ((AQuery)aq.Id(Resource.Id.PreAdvertisming)).Image(CurrentAdvertising.AdvertisingItems[0].PreviewFilePath, true, true, 0, 0, null, 0, float.MaxValue);
                }
                catch (System.Exception)
                {
                    preAdvertisming.SetBackgroundResource(Resource.Drawable.links_dark_blue);
                }
            }
            bottomToolBar.SetNewMessagesIndicator();
        }

        public async override void OnStartOutgoingNavigation()
        {
            // Waits, with a limit of 10000, for OnCreateView to build the view, and leaves the
            // placeholders alone if it never does. At the start of navigation, the loading state
            // shows when there are no items.
            await AppShell.WaitUntil(() => view != null, 10000);
            if (view != null)
                EmptyList(viewModel != null && viewModel.AdvertisingItems != null && viewModel.AdvertisingItems.Count > 0, false, true);
        }

        public async override void OnCompleteOutgoingNavigation(OutgoingNavigationResultEnum result)
        {
            await AppShell.WaitUntil(() => view != null, 10000);
            // At completion, the error state shows when the view model or its list is null; a
            // non-null empty list shows no placeholder.
            if (view != null)
                EmptyList(viewModel != null && viewModel.AdvertisingItems != null && viewModel.AdvertisingItems.Count > 0, viewModel == null || viewModel.AdvertisingItems == null, false);
        }

        /// <summary>
        /// Hides every placeholder first. With no items, it then shows the image and retry button
        /// on error, or the image, spinner and loading text while in progress; error wins when both
        /// flags are set.
        /// </summary>
        private void EmptyList(bool WithAdvertising,bool error, bool inProgress = false)
        {
            emptyListProgress.Visibility = ViewStates.Invisible;
            emptyListText.Visibility = ViewStates.Invisible;
            emptyListImage.Visibility = ViewStates.Invisible;
            emptyListButton.Visibility = ViewStates.Invisible;
            if (!WithAdvertising)
            {
                if (error)
                {
                    emptyListImage.Visibility = ViewStates.Visible;
                    emptyListButton.Visibility = ViewStates.Visible;
                }
                else if (inProgress)
                {
                    emptyListImage.Visibility = ViewStates.Visible;
                    emptyListProgress.Visibility = ViewStates.Visible;
                    emptyListText.Visibility = ViewStates.Visible;
                }
            }
        }

        /// <summary>
        /// Configures this instance.
        /// </summary>
        private async void Configure()
        {
            if (view != null)
            {
                await SafeExecute.Execute(async () =>
                {
                    // Callback kept by the video view. When it fires, the list is reloaded and
                    // prepared from index 0, and playback repeats only while isClickPlay is still
                    // true.
                    audioAdvertising.completedAction = async () =>
                    {
                        ReloadAdv();
                        await audioAdvertising.PreperedVideo(0, CurrentAdvertising.AdvertisingItems);
                        if (isClickPlay)
                        {
                            audioAdvertising.PlayAdvertising();
                            audioAdvertising.RequestFocus();
                        }
                    };
                });
                // Starts the first playback at once, from a fresh snapshot.
                if (isClickPlay)
                {
                    ReloadAdv();
                    PlayAdvertising();
                }
            }
        }

        private void ReloadAdv()
        {
            SafeExecute.Action(() =>
            {
                // Builds a new view model and list on each call, so an earlier snapshot that is
                // still referenced elsewhere is not changed.
                CurrentAdvertising = new AdvertisingViewModel();
                CurrentAdvertising.AdvertisingItems = new System.Collections.Generic.List<BrideRia.Models.Advertising.AdvertisingItemDTO>();
                CurrentAdvertising.AdvertisingItems.AddRange(AppCache.AdvertisingManager.GetCurrentVideoAdvertising());
            });
        }

        public override void WillExit()
        {
            if (audioAdvertising != null)
            {
                screenOut = true;
            }
            StopAdvertising();
            base.WillExit();
        }

        public void StopAdvertising()
        {

            // Acts only while the video view is visible; stopping also hides it and clears the
            // play flag.
            if (audioAdvertising != null && audioAdvertising.Visibility == ViewStates.Visible)
            {
                audioAdvertising.StopVideo();
                audioAdvertising.Visibility = ViewStates.Invisible;
                isClickPlay = false;
            }
        }

        /// <summary>
        /// Entering and leaving both stop any visible playback; only the value written to screenOut
        /// differs.
        /// </summary>
        public override void WillEnter()
        {
            if (audioAdvertising != null)
            {
                screenOut = false;
            }
            StopAdvertising();
            base.WillEnter();
        }

        private async void PlayAdvertising()
        {

            await SafeExecute.Execute(async () =>
            {
                // Prepares the snapshot from index 0 before requesting focus and playing.
                await audioAdvertising.PreperedVideo(0, CurrentAdvertising.AdvertisingItems);
                audioAdvertising.RequestFocus();
                audioAdvertising.PlayAdvertising();
            });
        }

        public class RecycleListener : Android.Support.V7.Widget.RecyclerView.OnScrollListener
        {
            private AudioAdvertising audioAdvertising;

            public RecycleListener(AudioAdvertising audioAdvertising)
            {
                this.audioAdvertising = audioAdvertising;
            }

            public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
            {


                // Header Y before this scroll makes any change; the clamps below compare against
                // this earlier value.
                float value = parentScroll.GetY();

                // While the offset lies within [0, bottomSearch], the header follows the list and
                // a paused video resumes. Example: with bottomSearch 300, an offset of 120 gives a
                // Y of -120.
                if (recyclerView.ComputeVerticalScrollOffset() <= bottomSearch && recyclerView.ComputeVerticalScrollOffset() >= 0)
                {
                    Continue();
                    parentScroll.SetY(recyclerView.ComputeVerticalScrollOffset() * -1);
                }
                // Moves the header back to 0 if it had gone below its resting place.
                if (value > 0)
                {
                    parentScroll.SetY(0);
                }
                if (value < -bottomSearch)
                {
                    Stop();
                    parentScroll.SetY(-bottomSearch);
                }
                // Past the limit, for example an offset of 450 with bottomSearch 300, the header
                // is pinned at -300 and the video is paused.
                if (recyclerView.ComputeVerticalScrollOffset() > bottomSearch && value > -bottomSearch)
                {
                    Stop();
                    parentScroll.SetY(-bottomSearch);
                }
                base.OnScrolled(recyclerView, dx, dy);
            }
            public void Stop()
            {
                // Pauses only a visible video.
                if (audioAdvertising != null && audioAdvertising.Visibility == ViewStates.Visible)
                {
                    audioAdvertising.PauseVideo();
                }

            }
            public void Continue()
            {
                if (audioAdvertising != null && audioAdvertising.videoView != null)
                {
                    // Resumes only when the video view exists, is visible and is not already
                    // playing.
                    if (!audioAdvertising.videoView.IsPlaying && audioAdvertising.Visibility == ViewStates.Visible)
                    {
                        audioAdvertising.ContinueAdvertising();
                    }
                }
            }
        }
        public class AdvertisingAdapter : Android.Support.V7.Widget.RecyclerView.Adapter
        {
            class ViewHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
            {
                public int Position { get; set; }
                public string ImagePath { get; set; }
                public ImageView Image { get; private set; }
                public ImageView TitleCaptionImage { get; private set; }
                public TextView Caption { get; private set; }
                public TextView TitleCaption { get; private set; }

                public RelativeLayout Frame { get; private set; }

                public ViewHolder(View itemView)
                    : base(itemView)
                {
                    Image = itemView.FindViewById<ImageView>(Resource.Id.outlet_photo);
                    TitleCaptionImage = itemView.FindViewById<ImageView>(Resource.Id.footerBanner_This);
                    Caption = itemView.FindViewById<TextView>(Resource.Id.outletName);
                    Frame = itemView.FindViewById<RelativeLayout>(Resource.Id.saleDetailsFrame);
                    TitleCaption = itemView.FindViewById<TextView>(Resource.Id.titleTxt);
                }
            }

            public Context context;
            public AdvertisingViewModel viewModel;

            public AdvertisingAdapter(Context context, AdvertisingViewModel viewModel)
            {
                this.viewModel = viewModel;
                this.context = context;
            }

            public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                View itemView = LayoutInflater.From(parent.Context).
                            Inflate(Resource.Layout.SalesCellNew, parent, false);
                return new ViewHolder(itemView);
            }
            public override async void OnBindViewHolder(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
            {
                ViewHolder viewHolder = holder as ViewHolder;
                viewHolder.Position = position;
                // Positions 0 and 1 form the top row of the two-column grid, so they are pushed
                // down by bottomSearch to sit below the header. Other cells get zero padding
                // because holders are reused.
                if (viewHolder.Position == 0 || viewHolder.Position == 1)
                    viewHolder.Frame.SetPadding(0, bottomSearch, 0, 0);
                else
                    viewHolder.Frame.SetPadding(0, 0, 0, 0);
                SafeExecute.Action(() =>
                {
                    initCellValues(viewHolder);
                });
            }
            void initCellValues(ViewHolder viewHolder)
            {

                string caption;

                // Position indexes viewModel.AdvertisingItems directly, so the adapter's view
                // model must match what ItemCount reported.
                var item = viewModel.AdvertisingItems[viewHolder.Position];
                caption = item.Name;
                viewHolder.ImagePath = item.FilePath;
                viewHolder.TitleCaption.Visibility = ViewStates.Visible;

                // Names under 50 characters show whole and clear the title text, while names of 50
                // or more are cut. Example: a 60-character name shows its first 50 characters
                // followed by "...".
                if (caption.Length < 50)
                {
                    viewHolder.Caption.Text = caption;
                    viewHolder.TitleCaption.Text = string.Empty;
                }
                else
                {
                    viewHolder.Caption.Text = caption.Substring(0, 50) + "...";
                }
                // AQuery loads the item's image path into the cell's photo view.
                var aq = new AQuery(viewHolder.Frame);
                ((AQuery)aq.Id(Resource.Id.outlet_photo)).Image(viewHolder.ImagePath, true, true, 0, 0, null, 0, float.MaxValue);
            }
            public override int ItemCount
            {
                get
                {
                    return SafeExecute.Execute(() =>
                    {
                        // Returns 0 without a view model, so the grid stays empty until
                        // SetViewModel runs.
                        return viewModel == null ? 0 : viewModel.AdvertisingItems.Count;
                    });
                }
            }
        }
    }
}
