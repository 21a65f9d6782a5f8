/*
 * Full-screen transparent activity that hosts a ZXing camera fragment with a custom overlay.
 * Scanned items appear newest-first in a horizontal list. OnCreate loads the view model from the
 * launching Intent, inflates the overlay and wires the overlay's controls to it. OnResume starts
 * scanning and OnPause stops it. Each camera or manual result plays a beep, is inserted into the
 * shared item list and is passed to the caller's async callback, whose answer renames or removes
 * matching items. Closing passes the final list to OnComplete and navigates back.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Square.Picasso;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.ServiceInterfaces.Scanner;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.Native.Core.UserInterface.Android.Ext;
using Jalnerio.Native.Core.UserInterface.Android.Ext.ServiceInterfaces.Scanner;
using Jalnerio.Native.Core.ServiceInterfaces.InputDialog;

namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.ServiceInterfaces.Scanner
{
    /// <summary>
    /// The transparent theme lets the page behind show around the scanner layout. It also decides
    /// the orientation rule in OnCreate.
    /// </summary>
    [Activity(Theme = "@style/Theme.Transparent")]
    public class ScannerFragmentActivity : BaseFragmentActivity
    {
        /// <summary>
        /// Created in InitializesScanner. The flash button, OnPause and the focus timer all reach
        /// the camera through it.
        /// </summary>
        private ZXing.Mobile.ZXingScannerFragment m_ScanFragment = null;
        private RecyclerView.LayoutManager m_LayoutManager;
        private ImageButton m_BtnFlash;
        private ImageButton m_BtnManualBarcode;
        private ImageView m_BtnScanItem;
        private Button m_BtnReturnToWebView;
        private RecyclerView m_RecyclerView;
        private CustomOverlayScannerView m_ScannerCustomOverlay;
        private ZXing.Mobile.MobileBarcodeScanner m_Scanner;
        private ScannerAdapter m_Adapter;
        private MediaPlayer m_Player;
        public static String ReturnToWebViewText = "המשך לסל";
        private int count = 0;

        private HorizontalScrollView m_HorizontalScrollView;
        public ScannerViewModel ViewModel;

        /// <summary>
        /// Periodic autofocus timer. DisposeTimer both stops it and clears this field.
        /// </summary>
        private Timer m_Timer;


        /// <summary>
        /// Order matters. The view model must load first, because every initializer reads
        /// ViewModel. InitializesScanner must run before the recycler, flash, header and
        /// manual-barcode setup, because those look up views inside the overlay it inflates.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Android 8.0 rejects a fixed orientation for a translucent activity, so portrait is
            // requested on every other version only.
            RequestedOrientation = Build.VERSION.SdkInt != BuildVersionCodes.O
                    ? global::Android.Content.PM.ScreenOrientation.Portrait
                    : global::Android.Content.PM.ScreenOrientation.Unspecified;


            // Get the current view model
            SafeExecute.Action(()=> {
                // SetCloseAction is the caller's hook, so it receives ReturnToWebView and external
                // code can close the scanner the same way the button does.
                ViewModel = (ScannerViewModel)AndroidGuiService.LoadViewModel(ViewModel, Intent);
                ViewModel.SetCloseAction(() => ReturnToWebView());
            });

            // Set our view from the "main" layout resource
            SetContentView(Resource.Layout.scanner_layout);


            // Apply back action
            SetBackAction(ReturnToWebView);


            // Initializes Scanner
            InitializesScanner();

            // Initializes Recylce View
            InitializesRecycleView();

            // Initializes Flash
            InitializesFlashButton();

            // Handle header on top
            HandleHeaderDistanceHeight();

            // Initializse Manual Barcode option
            InitializesManualBarcode();

            // Initializes cancel button
            InitializesCancelButton();

            // Start Animation
            InitialScannerLaserAnimation();

            // Init Ok sound
            m_Player = MediaPlayer.Create(this, Resource.Raw.beep);

            // Set scanner to fullscreen.
            Window.SetLayout(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
        }


        #region iNITIALIZE LASER ANIMATION

        private void InitialScannerLaserAnimation()
        {
            var animatedGif = m_ScannerCustomOverlay.FindViewById<ImageView>(Resource.Id.imgScannerGif);
            animatedGif.LayoutParameters.Width = -11;

            // X stays fixed while Y moves from -5% to +5% of the parent's height. This takes 1200
            // ms each way and reverses forever, so the laser image bounces up and down.
            var animation = new TranslateAnimation(Dimension.Absolute, 0.0f, Dimension.Absolute, 0.0f, Dimension.RelativeToParent, -0.05f, Dimension.RelativeToParent, 0.05f);
            animation.Duration = 1200;
            animation.RepeatCount = -1;
            animation.RepeatMode = RepeatMode.Reverse;
            animation.Interpolator = new LinearInterpolator();
            animatedGif.Animation = animation;
            animatedGif.SetImageDrawable(Resources.GetDrawable(Resource.Drawable.scanneranimation));
            animatedGif.Animation.Start();

        }

        #endregion

        #region CANCEL BUTTON
        private void InitializesCancelButton()
        {
            m_BtnReturnToWebView = FindViewById<Button>(Resource.Id.btnReturnToWebview);
            // The label comes from the caller's criteria rather than a layout string.
            m_BtnReturnToWebView.Text = ViewModel.ScannerCriteria.ContinueButtonText;
            m_BtnReturnToWebView.Click += (b, e) =>
            {
                ReturnToWebView();
            };
        }
        #endregion

        #region MANUAL BARCODE

        private void InitializesManualBarcode()
        {
            m_BtnManualBarcode = m_ScannerCustomOverlay.FindViewById<ImageButton>(Resource.Id.btnScanBarcodeManaual);
            m_BtnManualBarcode.Click += (sender, e) =>
            {
                ScanManualClick();
            };
        }

        #endregion

        #region HANDLE THE TOP HEADER

        /// <summary>
        /// The header's height is DistanceFromTop truncated to int, which leaves that much of the
        /// screen above the scanner. Tapping the header closes the scanner. The listener check
        /// keeps a second setup from adding a duplicate handler.
        /// </summary>
        private void HandleHeaderDistanceHeight()
        {
            var headerLayout = FindViewById<LinearLayout>(Resource.Id.scanner_header_layout);
            var layoutParams = headerLayout.LayoutParameters;
            var mTop = ViewModel.ScannerCriteria.DistanceFromTop;
            SetScannerLogo(ViewModel.ScannerCriteria.Logo, ViewModel.ScannerCriteria.LogoDescription);
            layoutParams.Height = (int)mTop;
            headerLayout.LayoutParameters = layoutParams;
            if (!headerLayout.HasOnClickListeners)
            {
                headerLayout.Click += (sender, args) =>
                {
                    ReturnToWebView();
                };
            }
        }

        #endregion

        #region Return to Webview

        /// <summary>
        /// The timer is stopped before the final list goes to OnComplete and the activity navigates
        /// back.
        /// </summary>
        private void ReturnToWebView()
        {
            DisposeTimer();
            ViewModel.OnComplete.Invoke(m_Adapter.ViewModel.ListItems);
            AppShell.Back(this, true);
        }

        /// <summary>
        /// The previous drawable is cleared first, so an old logo does not stay visible while the
        /// new one loads. Picasso's Resize(500, 0) fixes the width at 500 pixels and keeps the
        /// aspect ratio. With no URL, the image is hidden.
        /// </summary>
        protected void SetScannerLogo(string imageUrl, string logoText) {
            var txtIssuerLogo = m_ScannerCustomOverlay.FindViewById<TextView>(Resource.Id.txtLogo);
            txtIssuerLogo.Text = logoText;
            var imgIssuerLogo = m_ScannerCustomOverlay.FindViewById<ImageButton>(Resource.Id.btnImgLogo);
            imgIssuerLogo.SetImageDrawable(null);
            if (!string.IsNullOrEmpty(imageUrl))
            {
                imgIssuerLogo.Visibility = ViewStates.Visible;
                Picasso.With(this).Load(imageUrl).Resize(500, 0).Into(imgIssuerLogo);
            }
            else
            {
                imgIssuerLogo.Visibility = ViewStates.Gone;
            }
        }

        #endregion

        #region FLASH BUTTON

        /// <summary>
        /// The icon is chosen from the torch state before the toggle, so fon shows whenever the
        /// torch is off and foff while it is on.
        /// </summary>
        private void InitializesFlashButton()
        {
            m_BtnFlash = m_ScannerCustomOverlay.FindViewById<ImageButton>(Resource.Id.btnZxingFlash);
            m_BtnFlash.SetImageResource(Resource.Drawable.fon);
            m_BtnFlash.Click += (sender, e) =>
            {
                if (m_ScanFragment.IsTorchOn)
                {
                    m_BtnFlash.SetImageResource(Resource.Drawable.fon);
                }
                else
                {
                    m_BtnFlash.SetImageResource(Resource.Drawable.foff);
                }
                m_ScanFragment.ToggleTorch();
            };

        }

        #endregion

        #region RECYLCE VIEW

        /// <summary>
        /// A horizontal list bound to ViewModel. The list on the view model is then replaced with a
        /// new empty one, so any items passed in are discarded.
        /// </summary>
        private void InitializesRecycleView()
        {
            m_RecyclerView = m_ScannerCustomOverlay.FindViewById<RecyclerView>(Resource.Id.recyclerView);
            m_LayoutManager = new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false);
            m_RecyclerView.SetLayoutManager(m_LayoutManager);
            m_Adapter = new ScannerAdapter(ViewModel);
            m_Adapter.ItemClick += OnItemClick;
            m_RecyclerView.SetAdapter(m_Adapter);
            ViewModel.ListItems = new List<ScanItem>();
        }

        #endregion

        #region SCANNER INITIALIZES

        /// <summary>
        /// The overlay is inflated without a parent, so its layout params are set explicitly to
        /// fill the fragment. The 2000 ms delay spaces successive continuous scans two seconds
        /// apart. The fragment replaces whatever is in the scanner_layout container.
        /// </summary>
        private void InitializesScanner()
        {
            // Initialize The ScanFragment
            m_ScanFragment = new ZXing.Mobile.ZXingScannerFragment();

            // Use the new code while initialize method marked new in the library.
            ZXing.Mobile.MobileBarcodeScanner.Initialize(Application);

            // Scanner View
            m_Scanner = new ZXing.Mobile.MobileBarcodeScanner();

            // Scanning OPtions
            m_ScanFragment.ScanningOptions = new ZXing.Mobile.MobileBarcodeScanningOptions();
            m_ScanFragment.ScanningOptions.DelayBetweenContinuousScans = 2000;
            m_ScanFragment.ScanningOptions.BuildMultiFormatReader();


            // Inflated custom overlay scanner view
            m_ScannerCustomOverlay = (CustomOverlayScannerView)LayoutInflater.Inflate(Resource.Layout.scanner_customeroverlay, null);

            // Setting ScanView(Fragment) in FrameLayout
            SupportFragmentManager.BeginTransaction()
                .Replace(Resource.Id.scanner_layout, m_ScanFragment)
                .Commit();

            // Using Custom Overlay VIew
            m_ScanFragment.UseCustomOverlayView = true;

            var layoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
            m_ScannerCustomOverlay.LayoutParameters = layoutParams;

            // Set CustomOverlay To Scan View
            m_ScanFragment.CustomOverlayView = m_ScannerCustomOverlay;

            // Set layoutParams
            m_ScanFragment.CustomOverlayView.LayoutParameters = layoutParams;
        }

        #endregion

        #region ON ITEM CLICK EVENT

        private void OnItemClick(object sender, int position)
        {
        }

        #endregion

        #region ON MANUAL SCAN CLICK

        /// <summary>
        /// Typed text is wrapped as a CODE_128 ZXing result with no raw bytes or points, so it
        /// follows the same path as a camera scan. Cancelled or empty input is ignored.
        /// </summary>
        public void ScanManualClick()
        {
            InputDialog.Current.ShowDialog(ViewModel.ScannerCriteria.DialogTitleText,
                m_ScannerCustomOverlay.Context,
                ViewModel.ScannerCriteria.DialogPlaceHolderText,
                (text, succeed) =>
                {
                    if (succeed && !string.IsNullOrEmpty(text))
                    {
                        var zxingResult = new ZXing.Result(text, null, null, ZXing.BarcodeFormat.CODE_128);
                        HandleScanResult(zxingResult);
                    }

                }, null);
        }
    
        #endregion

        #region ON RESUME

        /// <summary>
        /// Scanning restarts on every resume, and OnPause stops it, so the camera runs only while
        /// the activity is visible.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            scan();
        }

        #endregion

        #region ON PAUSE

        protected override void OnPause()
        {
            m_ScanFragment.StopScanning();
            base.OnPause();
        }
        #endregion

        private void scan()
        {
            // Calls AutoFocus on a thread-pool thread, first at once and then every 2 seconds.
            // Exceptions go to the console and do not stop the timer.
            var timer = new Timer(
           //WHAT SHOULD IT DO
           s =>
           {
               {
                   if (m_ScanFragment != null)
                   {
                       try
                       {
                           m_ScanFragment.AutoFocus();
                       }
                       catch (Exception e)
                       {
                           Console.WriteLine(m_ScanFragment.IsRemoving);
                               Console.WriteLine(e);
                       }
                   }
               }
           },
           //ARGUMENT passed to WHAT SHOULD IT DO
           null,
           //DUE TIME determines delay in invoking WHAT SHOULD IT DO in T.O. ie when is it first invoked
           TimeSpan.FromSeconds(0),
           //PERIOD determines time between each subsequent invocations of WHAT SHOULD IT DO, we don't use Timeout because we're doing this asyncronously anyways
           new TimeSpan(0, 0, 0, 2));
            // Kept in the field so DisposeTimer and ReturnToWebView can stop it.
            m_Timer = timer;

            try
            {
                // Each decoded barcode arrives through this callback and is handled like a manual
                // entry.
                m_ScanFragment.StartScanning((ZXing.Result result) =>
                {
                    HandleScanResult(result);
                });
            }

            catch (Exception e)
            {
                throw;
            }
            finally
            {
                if (m_Timer != null)
                {
                    DisposeTimer();

                }
            }
        }

        /// <summary>
        /// Idempotent: the field is cleared after disposal, so later calls do nothing.
        /// </summary>
        private void DisposeTimer()
        {
            if (m_Timer != null)
            {
                m_Timer.Dispose();
                m_Timer = null;
            }
        }


        /// <summary>
        /// Both key and name start as the scanned text, and the item goes to index 0 so the newest
        /// appears first. Scanning "123" twice gives two items keyed "123". The list refresh is
        /// posted to the UI thread because the scan callback may arrive on another thread.
        /// </summary>
        private void HandleScanResult(ZXing.Result result)
        {
            var item = ConvertToResult(result);
            // Ok Sound
            m_Player.Start();

            // Update Items
            m_Adapter.ViewModel.ListItems.Insert(0, new ScanItem()
            {
                ItemKey = item.Value,
                ItemName = item.Value

            });

            // Not awaited, and called after the insert, so the key lookup in ReceiveResult finds
            // the item even when the callback answers at once.
            ReceiveResult(item);

            RunOnUiThread(() =>
            {
                // Update List View
                m_Adapter.NotifyDataSetChanged();
                m_RecyclerView.ScrollTo(0, 0);
            });


            // With single scans, the activity closes after the first result. This path does not
            // call OnComplete, unlike ReturnToWebView.
            if (!ViewModel.IsContinusScan)
            {
                DisposeTimer();
                AppShell.Back(this, true);
            }
        }

        /// <summary>
        /// The caller's answer is matched by key against every item. On success, each item with
        /// that key gets the returned name and image. On failure, all of them are removed; with two
        /// "123" entries, both go. A null answer leaves the list unchanged.
        /// </summary>
        private async Task ReceiveResult(Jalnerio.aNative.Core.ServiceInterfaces.Scanner.ScanResult scannerResult)
        {
            var result = await ViewModel.OnScanContinuouslyResult?.Invoke(scannerResult);

            if (result != null)
            {

                if (result.Succeed)
                {
  
                    foreach (var listItem in m_Adapter.ViewModel.ListItems)
                    {
                        if (listItem.ItemKey.Equals(result.key))
                        {
                            listItem.ItemName = result.Value;
                            listItem.ImageUrl = result.ScanItemUrlImage;
                        }
                    }
                }
                else
                {
                    m_Adapter.ViewModel.ListItems.RemoveAll(scanItem => scanItem.ItemKey.Equals(result.key));
                }


                // The list may have changed off the UI thread, so the adapter is refreshed here.
                this.RunOnUiThread(() =>
                {
                    var succeed = result.Succeed;
                    m_Adapter.NotifyDataSetChanged();
                    m_RecyclerView.ScrollTo(0, 0);
                });

            }

        }


        /// <summary>
        /// Succeed is always true at this point; only the caller's later answer can mark a scan as
        /// failed.
        /// </summary>
        private Jalnerio.aNative.Core.ServiceInterfaces.Scanner.ScanResult ConvertToResult(ZXing.Result scanResult)
        {
            return new Jalnerio.aNative.Core.ServiceInterfaces.Scanner.ScanResult()
            {
                Value = scanResult.Text,
                Succeed = true,
                CodeFormat = scanResult.BarcodeFormat
            };
        }


    }
}
