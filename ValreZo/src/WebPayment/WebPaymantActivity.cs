/*
 * Hosts the payment page in a WebView and turns its final redirect into a result. On create it
 * loads the URL from a successful initialization response. `WebPaymentClient` watches each
 * navigation. When the URL starts with one of the two landing-page addresses, it parses the query
 * into a response and calls `PaymentTransactionComplete`. That method clears the WebView and
 * records the response, and updates the third-party payment when one is present. It then shows the
 * success screen or runs `SuccessAction`. On failure it alerts for 5 seconds, then runs
 * `FailedAction` or goes back.
 */
using Android.App;
using Android.Net;
using Android.OS;
using Android.Webkit;
using Android.Widget;
using BrideRia.Common.Globals.Payment;
using BrideRia.Models.Payments;
using ValreZo.Main;
using Jalnerio.aNative.Core;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using System;
using System.Collections.Generic;
using BrideRia.Common.Services.Payment;

namespace ValreZo.WebPayment
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class WebPaymantActivity : MainNavigationActivity
    {
        public WebPaymantViewModel ViewModel;
        public WebView WebView;
        public WebPaymentClient webPaymentClient;
        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);

            if (AppShell.RTLDirection)
            {
                SetContentView(Resource.Layout.activity_web_paymant);
            }
            else
            {
                SetContentView(Resource.Layout.activity_web_paymant_l);
            }

            SafeExecute.Action(() =>
            {
                ViewModel = (WebPaymantViewModel)AndroidGuiService.LoadViewModel(ViewModel, this.Intent);
                SetStartBarButton(StartBarButtonType.BACK_IMAGE);

                if (ViewModel != null)
                {
                    // The client receives the completion method as its callback.
                    webPaymentClient = new WebPaymentClient(PaymentTransactionComplete);
                    SetNavigationBarTitle(ViewModel.Title.DisplayValue);
                    WebView = FindViewById<WebView>(Resource.Id.webView);
                    WebView.SetWebViewClient(webPaymentClient);
                    WebView.Settings.JavaScriptEnabled = true;
                    InitializePaymentTransactionRequest();
                }

            });
        }

        public async void PaymentTransactionComplete(WebPaymentTransactionRespons webPaymentTransactionRespons)
        {
            // The page is cleared first, so the landing page is not left shown or kept in history.
            DestroyWebView();
            ViewModel.WebThirdPartyPaymentDetail.WebPaymentTransactionRespons = webPaymentTransactionRespons;
            if (ViewModel.WebThirdPartyPaymentDetail.ThirdPartyPaymentDetail != null)
            {
                new PaymentGuiService().UpdateThirdPartyPayment(ViewModel.WebThirdPartyPaymentDetail);
            }

            // The response is kept on `WebThirdPartyPaymentDetail` in every case, but on the view
            // model itself only when the payment succeeded.
            if (webPaymentTransactionRespons.IsSuccess)
            {
                ViewModel.WebPaymentTransactionRespons = webPaymentTransactionRespons;
                if (ViewModel.WithSuccessView)
                {
                    PaymentManager.ShowSuccessWebPaymant(ViewModel);

                }
                else
                {
                    ViewModel.SuccessAction(ViewModel);
                }

            }
            else
            {
                // The alert is shown for 5000 ms, and the wait below has the same length, so the
                // next step follows once the alert ends. Because the method is `async void`,
                // callers do not wait for it.
                Jalnerio.aNative.Core.AlertDialog.AlertDialog.Current.Failed(new LocaleString(webPaymentTransactionRespons.PelecardStatusDescription).DisplayValue, 5000);
                await System.Threading.Tasks.Task.Delay(5000);
                if (ViewModel.FailedAction != null)
                {
                    ViewModel.FailedAction(ViewModel);
                }
                else
                {
                    AppShell.Back(this);
                }
            }

        }

        private void DestroyWebView()
        {
            if (WebView != null)
            {
                WebView.ClearHistory();
                WebView.ClearCache(true);
                WebView.LoadUrl("about:blank"); // clears the webview
                WebView.FreeMemory();
                // Setting the field to null makes later calls skip the teardown.
                WebView = null;
            }
        }

        private void InitializePaymentTransactionRequest()
        {
            SafeExecute.Action(() =>
            {
                if (ViewModel != null)
                {
                    // The page loads only when an initialization response exists and reports
                    // success; otherwise the WebView stays empty.
                    if (ViewModel.WebThirdPartyPaymentDetail != null && ViewModel.WebThirdPartyPaymentDetail.WebPaymentInitializationResponse != null && ViewModel.WebThirdPartyPaymentDetail.WebPaymentInitializationResponse.IsSuccess)
                    {
                        WebView.LoadUrl(ViewModel.WebThirdPartyPaymentDetail.WebPaymentInitializationResponse.URL);
                    }
                }

            });
        }

        public class WebPaymentClient : WebViewClient
        {
            /// <summary>
            /// Called once for each landing-page URL the WebView is sent to.
            /// </summary>
            public Action<WebPaymentTransactionRespons> PaymentTransactionCompleteAction;

            public WebPaymentClient(Action<WebPaymentTransactionRespons> paymentTransactionCompleteAction)
            {
                PaymentTransactionCompleteAction = paymentTransactionCompleteAction;
            }

            /// <summary>
            /// Returning true cancels navigation to a landing page; other links and redirects load
            /// in the view.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                // Stays false when parsing throws, since `SafeExecute` contains the exception, so
                // the URL then loads normally.
                bool isLandingPage = false;
                SafeExecute.Action(() =>
                {
                    string outUrl = "";
                    // Returns the URL's parameters as a dictionary and gives the part used for the
                    // landing-page match through `outUrl`.
                    Dictionary<string, string> urlRes = PaymentManager.ParseUrl(url, out outUrl);
                    outUrl = outUrl.ToLower();
                    // Both sides are lower-cased, so the landing page match ignores case; any
                    // other URL loads normally.
                    if (outUrl.StartsWith("https://SuccessfullInitializingLandingPage".ToLower()) || outUrl.StartsWith("https://UnsuccessfullInitializingLandingPage".ToLower()))
                    {
                        isLandingPage = true;
                        // The parsed parameters become the transaction response, which is handed
                        // to the completion callback.
                        PaymentTransactionCompleteAction(PaymentManager.ParsePaymentTransactionRespons(urlRes));
                    }

                });

                return isLandingPage;
            }
        }
    }
}
