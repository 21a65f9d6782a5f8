/*
 * Turns WebView's callback-based EvaluateJavascript into an awaitable call. A JavascriptResult
 * receives the raw value, unwraps it from JSON and completes a task, which the extension method
 * awaits before returning the text.
 */
using System;
using System.Threading.Tasks;
using Android.Webkit;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.Logger;
using Java.Lang;
using Newtonsoft.Json;
using Exception = System.Exception;

namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.UIComponents.WebView
{
	public static class WebViewEvaluateJavascriptAsync
	{
		public static async Task<string> EvaluateJavascriptAsync(this global::Android.Webkit.WebView webView, string jsAction)
		{
			// Each call needs a new callback, since its completion source can complete only once.
			var javascriptResult = new JavascriptResult();
			webView.EvaluateJavascript(jsAction, javascriptResult);
			await javascriptResult.CompletionTask;
			return javascriptResult.Result;
		}
	}

	public class JavascriptResult : Java.Lang.Object, IValueCallback
	{
		public string Result;
		TaskCompletionSource<bool> jsCompletionSource = new TaskCompletionSource<bool>();
		public Task CompletionTask
		{
			get { return jsCompletionSource.Task; }
		}

		public void OnReceiveValue(Java.Lang.Object value)
		{
			SafeExecute.Action(() =>
								{
									var rawValue = ((string) value).ToString();
									// A raw value of {} leaves Result unassigned, so the caller
									// receives null.
									if (rawValue.Equals("{}"))
									{
										value = string.Empty;
									}
									else
									{
										// The raw value is JSON, so a script returning the string
										// abc arrives as "abc" with quotes and is stored as abc.
										Result = JsonConvert.DeserializeObject<string>(rawValue);


									}
								});

			// Runs outside SafeExecute, so the awaiting task completes even when parsing throws (a
			// result that is not a JSON string), leaving Result unset.
			jsCompletionSource.SetResult(true);
		}
	}
}
