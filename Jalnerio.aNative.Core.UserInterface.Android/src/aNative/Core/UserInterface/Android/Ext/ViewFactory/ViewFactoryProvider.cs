/*
 * Creates an IView for a view name as a CustomIntent aimed at the matching activity. The intent is
 * built from the app shell's current view, which must be a BaseActivity.
 */
using Android.Content;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.ViewFactory
{
	public class ViewFactoryProvider: IViewFactory
	{
		public IView Create(string viewName, BaseViewModel viewModel)
		{
			var currentActivity = (BaseActivity)((Context)ServiceProvider.GetService<IAppShell>().GetCurrrentView());
			// The shell's name-to-type lookup comes first; failing that, the name is looked up as
			// a full, namespace-qualified type name in this assembly.
			var targetActivityType = ServiceProvider.GetService<IAppShell>().GetClassType(viewName);
			if (targetActivityType == null)
			{
				targetActivityType = this.GetType().Assembly.GetType(viewName);
			}

			var intent = new CustomIntent(currentActivity, targetActivityType);
			// The receiving activity reads the view model back under VIEW_MODEL_KEY; a service
			// without one (BaseGuiService) sends none.
			if (viewModel != null)
			{
				intent.PutExtra(AndroidGuiService.VIEW_MODEL_KEY,
								AndroidCache.SaveViewModel(viewModel, null));
			}
			return intent;
		}
	}
}
