/*
 * Shows a web page inside the app, using a URL, title and back rules from a view model carried by
 * the launching intent. OnCreate clears the WebView's history and cache, enables JavaScript and
 * DOM storage, attaches a client that keeps navigation inside the view, and attaches a chrome
 * client that copies page console output to the app log. Both the bar button and the system back
 * action call GoBack, which steps back through web history when allowed and otherwise leaves the
 * screen. WebViewContainerProvider is the entry point: it either opens this activity through
 * AppShell.Navigate or passes the URL to an external viewer.
 */
using System;
using System.Timers;

using Android.Webkit;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.Http;
using Jalnerio.aNative.Core.UserInterface.Android.Ext;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.GuiServices;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using global::Android.Runtime;
using Android.Hardware;
using BrideRia.Common.Globals;
using ValreZo.Main;
using BrideRia.Common.Services;
using BrideRia.Common.UIComponents.WebViewContainer;

namespace ValreZo.WebViewContainer
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    class WebViewContainer : MainNavigationActivity
    {
        public WebViewContainerViewModel ViewModel;
        public WebView WebView;
        public readonly int BACK_IMAGE;
        /// <summary>
        /// Logs each page console message with its text, line number and source, then returns the
        /// base result.
        /// </summary>
        public class WebOrderNowChromeClient : WebChromeClient
        {
            public override bool OnConsoleMessage(ConsoleMessage consoleMessage)
            {
                Log.Current.LogInfo(string.Format("From Web: {0}, Line: {1}, Source: {2}",
                    consoleMessage.Message(), consoleMessage.LineNumber(), consoleMessage.SourceId()));
                return base.OnConsoleMessage(consoleMessage);
            }
        }

        public WebOrderNowChromeClient webChromeClient;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            if (AppShell.RTLDirection)
            {
                SetContentView(Resource.Layout.WebViewContainer_RTL);
            }
            else
            {
                SetContentView(Resource.Layout.WebViewContainer);
            }

            SafeExecute.Action(() =>
            {
                ViewModel = (WebViewContainerViewModel)AndroidGuiService.LoadViewModel(ViewModel, Intent);

                SetStartBarButton(BACK_IMAGE, () => { GoBack(); });
                SetEndBarButton(false);
                EnableBack = ViewModel.CanGoBack;

                if (ViewModel != null)
                {
                    WebView = FindViewById<WebView>(Resource.Id.ViewContainer_WebView);
                    // Clearing runs before any URL is loaded, so each open starts with no history
                    // or cache, and the true argument also clears disk files.
                    ClearCache();
                    WebView.Settings.JavaScriptEnabled = true;
                    WebView.Settings.DomStorageEnabled = true;
                    // Remote debugging of web contents is on only when the app's Debuggable flag
                    // is set.
                    WebView.SetWebContentsDebuggingEnabled((ApplicationInfo.Flags & ApplicationInfoFlags.Debuggable) != 0);

                    // A plain WebViewClient makes links open inside this WebView instead of
                    // handing them to a browser.
                    var webClient = new global::Android.Webkit.WebViewClient();
                    WebView.SetWebViewClient(webClient);

                    webChromeClient = new WebOrderNowChromeClient();
                    WebView.SetWebChromeClient(webChromeClient);

                    SetNavigationBarTitle(ViewModel.Title, true);
                    if (ViewModel.HideActionBar)
                    {
                        // Hides the whole action bar, which also hides the title set just above.
                        SupportActionBar.Hide();
                    }
                    SetBackAction(() => { GoBack(); });

                    WebView.LoadUrl(ViewModel.Url);
                }
            });
        }

        /// <summary>
        /// Both conditions must hold. For example, with CanGoBack false in the view model, back
        /// leaves the screen even when the page has its own history.
        /// </summary>
        void GoBack()
        {
            if (WebView.CanGoBack() && ViewModel.CanGoBack)
            {
                WebView.GoBack();
            }
            else
            {
                Back();
            }
        }

        /// <summary>
        /// The null check lets this be called before the WebView has been found.
        /// </summary>
        private void ClearCache()
        {
            if (WebView != null)
            {
                WebView.ClearHistory();
                WebView.ClearCache(true);
                WebView.FreeMemory();
            }
        }
    }

    public class WebViewContainerProvider: IWebViewContainer
    {
        public void Start(WebViewContainerViewModel viewModel)
        {
            // The view model reaches the activity through the GUI service, which LoadViewModel
            // reads back from the intent in OnCreate.
            BaseGuiService service = new WebViewContainerGuiService() { ViewModel = viewModel };
            AppShell.Navigate(service, typeof(WebViewContainer).ToString());
        }
        /// <summary>
        /// Opens the URL with an ACTION_VIEW intent started from the current view, which must be an
        /// Activity for the cast to succeed.
        /// </summary>
        public void StartExternal(WebViewContainerViewModel viewModel)
        {
            global::Android.Net.Uri uri = global::Android.Net.Uri.Parse(viewModel.Url);
            Intent intent = new Intent(Intent.ActionView, uri);
            ((Activity)AppShell.Current.GetCurrrentView()).StartActivity(intent);
        }
    }
}
