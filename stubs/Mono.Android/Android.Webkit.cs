// Stands in for Xamarin.Android's Mono.Android binding: Android.Webkit. A WebView fetches its pages over HTTP, tells its
// WebViewClient of each redirect and of the end, and renders nothing; the screen text shows its address and title.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
    public class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }
        public bool DomStorageEnabled { get; set; }
    }

    public interface IValueCallback : Android.Runtime.IJavaObject
    {
        void OnReceiveValue(Java.Lang.Object value);
    }

    public interface IWebResourceRequest
    {
        Android.Net.Uri Url { get; }
    }

    public class WebResourceError : Java.Lang.Object
    {
        public WebResourceError(string description)
        {
            Description = description;
        }

        public string Description { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class JavascriptInterfaceAttribute : Attribute { }

    public class JsResult : Java.Lang.Object { }

    public class JsPromptResult : JsResult { }

    public class ConsoleMessage : Java.Lang.Object
    {
        readonly string message, sourceId;
        readonly int lineNumber;

        public ConsoleMessage(string message, string sourceId, int lineNumber)
        {
            this.message = message;
            this.sourceId = sourceId;
            this.lineNumber = lineNumber;
        }

        public string Message() => message;
        public string SourceId() => sourceId;
        public int LineNumber() => lineNumber;
    }

    public class WebChromeClient : Java.Lang.Object
    {
        public virtual bool OnConsoleMessage(ConsoleMessage consoleMessage) => false;
        public virtual bool OnJsAlert(WebView view, string url, string message, JsResult result) => false;
        public virtual bool OnJsPrompt(WebView view, string url, string message, string defaultValue, JsPromptResult result) => false;
    }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon) { }
        public virtual void OnPageFinished(WebView view, string url) { }
        public virtual void OnLoadResource(WebView view, string url) { }
        public virtual void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error) { }
        public virtual bool ShouldOverrideKeyEvent(WebView view, KeyEvent e) => false;
        public virtual void DoUpdateVisitedHistory(WebView view, string url, bool isReload) { }
        public virtual void OnFormResubmission(WebView view, Android.OS.Message dontResend, Android.OS.Message resend) { }
    }

    public class WebView : ViewGroup
    {
        static readonly HttpClient http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new System.Net.CookieContainer() });
        readonly List<string> history = new List<string>();
        WebViewClient client;
        WebChromeClient chromeClient;

        public WebView(Context context) : base(context) { }
        public WebView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public WebView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public WebView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
        protected WebView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public WebSettings Settings { get; } = new WebSettings();
        public string Url { get; private set; }
        /// <summary>The body of the page last loaded.</summary>
        public string Content { get; private set; }

        /// <summary>
        /// Does nothing here; on Android it turns on remote debugging of the app's web content
        /// through Chrome DevTools.
        /// </summary>
        public static void SetWebContentsDebuggingEnabled(bool enabled) { }

        public void SetWebViewClient(WebViewClient client) => this.client = client;

        public void SetWebChromeClient(WebChromeClient client) => chromeClient = client;

        public void LoadUrl(string url) => Load(url, false);

        /// <summary>
        /// The encoding is ignored and the data is stored as given; Android decodes the data by
        /// that encoding, as base64 when it is "base64".
        /// </summary>
        public void LoadData(string data, string mimeType, string encoding)
        {
            Content = data;
            Url = "data:" + mimeType;
            client?.OnPageFinished(this, Url);
        }

        public bool CanGoBack() => history.Count > 1;

        public void GoBack()
        {
            if (history.Count > 1)
            {
                history.RemoveAt(history.Count - 1);
                var url = history[history.Count - 1];
                history.RemoveAt(history.Count - 1);
                Load(url, false);
            }
        }

        public void ClearHistory() => history.Clear();

        /// <summary>
        /// Does nothing here; Android empties the WebView's resource cache, and its files on disk
        /// as well when includeDiskFiles is true.
        /// </summary>
        public void ClearCache(bool includeDiskFiles) { }

        public void FreeMemory() { }

        /// <summary>The device runs no script: the answer is Device.JavaScript's, or null.</summary>
        public void EvaluateJavascript(string script, IValueCallback resultCallback)
        {
            var result = Device.JavaScript?.Invoke(this, script) ?? "null";
            Device.Post(() => resultCallback?.OnReceiveValue(result));
        }

        /// <summary>
        /// Fetches url (a link the user followed when navigated is set: the client may take it), tells the client of each
        /// redirect, then of the page's end or its failure.
        /// </summary>
        internal async void Load(string url, bool navigated)
        {
            if (navigated && client != null && client.ShouldOverrideUrlLoading(this, url))
                return;
            client?.OnPageStarted(this, url, null);
            try
            {
                for (int redirects = 0; ; redirects++)
                {
                    // An address that does not start with http, such as file: or about:, loads as
                    // an empty page here, while Android would open it.
                    if (!url.StartsWith("http", StringComparison.OrdinalIgnoreCase))
                    {
                        Content = "";
                        break;
                    }
                    Device.CheckReachable(url);
                    var response = await Task.Run(() => http.GetAsync(url));
                    var location = response.Headers.Location;
                    if ((int)response.StatusCode / 100 == 3 && location != null && redirects < 20)
                    {
                        url = new Uri(new Uri(url), location).ToString();
                        if (client != null && client.ShouldOverrideUrlLoading(this, url))
                            return;
                        continue;
                    }
                    Content = await response.Content.ReadAsStringAsync();
                    break;
                }
            }
            catch (Exception e)
            {
                client?.OnReceivedError(this, new Request(url), new WebResourceError(e.Message));
                return;
            }
            Url = url;
            history.Add(url);
            client?.DoUpdateVisitedHistory(this, url, false);
            client?.OnPageFinished(this, url);
        }

        internal override string Describe()
        {
            var title = Regex.Match(Content ?? "", "<title>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return "url \"" + Url + "\"" + (title.Success ? " title \"" + title.Groups[1].Value.Trim() + "\"" : "");
        }

        class Request : IWebResourceRequest
        {
            public Request(string url)
            {
                Url = Android.Net.Uri.Parse(url);
            }

            public Android.Net.Uri Url { get; }
        }
    }
}
