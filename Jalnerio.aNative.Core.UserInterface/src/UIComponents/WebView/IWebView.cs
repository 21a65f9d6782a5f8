/*
 * Platform web view contract: loading a URL, running script asynchronously with a string result,
 * string encode and decode helpers, the hosting IView, and running work on the web view's thread.
 */
using System;
using System.Threading.Tasks;
using Jalnerio.aNative.Core.UserInterface.GuiServices;

namespace Jalnerio.aNative.Core.UserInterface.UIComponents.WebView
{
    public interface IWebView 
    {
        Task<string> RunJavascriptAsync(string javaScript);

        void SetUrl(string url);

        string Encode(string value);

        string Decode(string value);

        IView GetWebViewContainer();

        void SetWebViewContainer(IView container);

        void RunOnWebViewThread(Action action);
    }
}
