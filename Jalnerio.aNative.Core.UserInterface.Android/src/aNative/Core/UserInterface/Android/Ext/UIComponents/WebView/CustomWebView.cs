/*
 * Wraps the Android WebView behind IWebView. It loads URLs, runs JavaScript and returns the result
 * as a task, URL-encodes and decodes strings, and posts actions to the UI thread of its container.
 * The container is set by SetWebViewContainer and is what RunOnWebViewThread depends on.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Webkit;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.UIComponents.ListView;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.UIComponents.WebView;
using System.Threading.Tasks;
using Java.Lang;
using Newtonsoft.Json;
using System.Web;

namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.UIComponents.WebView
{
	public class CustomWebView : global::Android.Webkit.WebView, IWebView
	{
		public BaseListAdapter ListAdapter;
		IView Container;
		protected CustomWebView(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public CustomWebView(Context context) : base(context)
		{
		}

		public CustomWebView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public CustomWebView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
		{
		}

		public CustomWebView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
		{
		}

		public Task<string> RunJavascriptAsync(string javaScript)
		{
			// Completes when the page hands back the script's result, with the JSON string quoting
			// removed by JavascriptResult.
			return this.EvaluateJavascriptAsync(javaScript);
		}

		public void SetUrl(string url)
		{
			LoadUrl(url);
		}

		public string Encode(string value)
		{
			// Uses form encoding; for example "a b&c" becomes "a+b%26c".
			return HttpUtility.UrlEncode(value);
		}

		public string Decode(string value)
		{
			return HttpUtility.UrlDecode(value);
		}

		public IView GetWebViewContainer()
		{
			return Container;
		}

		public void SetWebViewContainer(IView container)
		{
			Container = container;
		}

		public void RunOnWebViewThread(Action action)
		{
			// Only a BaseActivity container can hand work to the UI thread; with any other
			// container, or none, the action is not run.
			var currentActivity = Container as BaseActivity;
			if (currentActivity != null)
			{
				Jalnerio.aNative.Core.Logger.Log.Current.LogInfo("RunOnWebViewThread. currentActivity = " + currentActivity.GetType());
				currentActivity.RunOnUiThread(() =>
				{
					SafeExecute.Action(() =>
					{
						action?.Invoke();
					});
				});
			}
		}
	}
}
