/*
 * Contract for starting a web view container, in-app or externally, from a view model.
 */
namespace BrideRia.Common.UIComponents.WebViewContainer
{
	public interface IWebViewContainer
	{
		void Start(WebViewContainerViewModel viewModel);
		void StartExternal(WebViewContainerViewModel viewModel);
	}
}
