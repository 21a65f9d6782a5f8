/*
 * Shows a retail chain's web store in a WebView. OnCreate picks the RTL or LTR layout, loads the
 * WebOrderNowViewModel from the starting Intent, clears cached web data, attaches the two nested
 * clients and loads the chain's store URL. A user-specific part is added to that URL when a mobile
 * user is logged in. The nested WebViewClient ties page loading to the shared progress indicator,
 * showing it when a page starts and hiding it when the page finishes or a load error is reported.
 * The chrome client copies page console messages into the app log.
 */
using System;
using Android.App;
using Android.OS;
using Android.Webkit;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Views;
using BrideRia.Common.ViewModels.OrderNow;
using Jalnerio.aNative.Core;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using ValreZo.Main;
using BrideRia.Common.Globals;

namespace ValreZo.OrderNow
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class WebOrderNowActivity : MainNavigationActivity
    {
        public WebOrderNowViewModel ViewModel;
        public WebView WebView;
        public WebOrderNowClient webClient;
        public WebOrderNowChromeClient webChromeClient;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            if (AppShell.RTLDirection)
            {
                SetContentView(Resource.Layout.WebOrderNowView);
            }
            else
            {
                SetContentView(Resource.Layout.WebOrderNowViewLtr);
            }

            SafeExecute.Action(() =>
            {
                // The view model is read from the Intent; if none comes back, the rest of setup is
                // skipped and no page loads.
                ViewModel = (WebOrderNowViewModel)AndroidGuiService.LoadViewModel(ViewModel, Intent);
                SetStartBarButton(BACK_IMAGE, null);
                EnableBack = false;

                if (ViewModel != null)
                {
                    SetNavigationBarTitle(ViewModel.RetailChain.ChainName);

                    WebView = FindViewById<WebView>(Resource.Id.WebView);

                    // Clears before the first load so the store opens without earlier history or
                    // cached files.
                    ClearCache();

                    WebView.Settings.JavaScriptEnabled = true;
                    // This static setting applies to every WebView in the process; remote
                    // inspection is switched on only when the installed app is marked debuggable.
                    WebView.SetWebContentsDebuggingEnabled((ApplicationInfo.Flags & ApplicationInfoFlags.Debuggable) != 0);

                    webClient = new WebOrderNowClient();
                    WebView.SetWebViewClient(webClient);

                    webChromeClient = new WebOrderNowChromeClient();
                    WebView.SetWebChromeClient(webChromeClient);

                    string webStoreUrl = ViewModel.RetailChain.WebStoreUrl;

                    // The user part is appended only for a logged-in user; otherwise the plain
                    // store URL loads.
                    if (AppCache.HasMobileUserLoggedIn)
                    {
                        webStoreUrl += WebOrderNowViewModel.GetUserUrl(ViewModel.MobileUser.MobileUserCode);
                    }

                    WebView.LoadUrl(webStoreUrl);
                }
            });
        }

        /// <summary>
        /// ClearCache(true) also deletes cached disk files. Loading about:blank afterwards replaces
        /// any page still shown in the view.
        /// </summary>
        private void ClearCache()
        {
            if (WebView != null)
            {
                WebView.ClearHistory();
                WebView.ClearCache(true);
                WebView.LoadUrl("about:blank");
                WebView.FreeMemory();
            }
        }

        public class WebOrderNowChromeClient : WebChromeClient
        {
            /// <summary>
            /// Logs each page console message with its line and source, then lets the base handler
            /// run.
            /// </summary>
            public override bool OnConsoleMessage(ConsoleMessage consoleMessage)
            {
                Log.Current.LogInfo(string.Format("From Web: {0}, Line: {1}, Source: {2}",
                    consoleMessage.Message(), consoleMessage.LineNumber(), consoleMessage.SourceId())
                    );
                return base.OnConsoleMessage(consoleMessage);
            }

            public override bool OnJsAlert(WebView view, string url, string message, JsResult result)
            {
                return base.OnJsAlert(view, url, message, result);
            }

            public override bool OnJsPrompt(WebView view, string url, string message, string defaultValue, JsPromptResult result)
            {
                return base.OnJsPrompt(view, url, message, defaultValue, result);
            }
        }

        public class WebOrderNowClient : WebViewClient
        {
            public override void OnLoadResource(WebView view, string url)
            {
                base.OnLoadResource(view, url);
            }

            public override void OnPageFinished(WebView view, string url)
            {
                Jalnerio.aNative.Core.AlertDialog.AlertDialog.Current.HideProgress();
                base.OnPageFinished(view, url);
            }

            /// <summary>
            /// The progress shown here is hidden again in OnPageFinished or OnReceivedError.
            /// </summary>
            public override void OnPageStarted(WebView view, string url, Bitmap favicon)
            {
                Jalnerio.aNative.Core.AlertDialog.AlertDialog.Current.ShowProgress(BaseGuiService.NavigationInProgressText.DisplayValue);
                base.OnPageStarted(view, url, favicon);
            }

            /// <summary>
            /// Hides progress when an error is reported so the indicator does not stay up after a
            /// failed load; this overload is also called for failed sub-resources of a page.
            /// </summary>
            public override void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error)
            {
                Jalnerio.aNative.Core.AlertDialog.AlertDialog.Current.HideProgress();
                base.OnReceivedError(view, request, error);
            }

            public override bool ShouldOverrideKeyEvent(WebView view, KeyEvent e)
            {
                return base.ShouldOverrideKeyEvent(view, e);
            }

            public override void DoUpdateVisitedHistory(WebView view, string url, bool isReload)
            {
                base.DoUpdateVisitedHistory(view, url, isReload);
            }

            public override void OnFormResubmission(WebView view, Android.OS.Message dontResend, Android.OS.Message resend)
            {
                base.OnFormResubmission(view, dontResend, resend);
            }

            /// <summary>
            /// Returning false lets this WebView load every link itself instead of handing it to
            /// another app.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                return false;
            }
        }
    }
}
