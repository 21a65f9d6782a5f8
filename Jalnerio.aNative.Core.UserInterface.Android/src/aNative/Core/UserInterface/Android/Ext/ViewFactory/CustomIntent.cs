/*
 * Lets an Android intent stand in as an IView, so the view factory can return it. Show starts the
 * target activity for result with request code 0, from the app shell's current view, which must be
 * an Activity. The other IView members do nothing, and DisplayRightBarButton, DisplayEndBarButton
 * and OnPressBack all answer true.
 */
using Android.App;
using Android.Content;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.ViewFactory
{
	public class CustomIntent: Intent, IView
	{
		public CustomIntent(Context context, System.Type type) : base(context, type)
		{
		}

		public virtual void SetViewModel(BaseViewModel viewModel)
		{
		}

		public virtual void Show(bool animation = true)
		{
			((Activity)ServiceProvider.GetService<IAppShell>().GetCurrrentView()).StartActivityForResult(this, 0);
		}

		public virtual void Refresh()
		{
		}

		public virtual void WillExit()
		{
		}

		public virtual void WillEnter()
		{
		}

		public void OnStartOutgoingNavigation()
		{
		}

		public virtual void OnCompleteOutgoingNavigation(OutgoingNavigationResultEnum result)
		{
		}

		public virtual bool DisplayRightBarButton()
		{
			return true;
		}

		public virtual bool DisplayEndBarButton()
		{
			return true;
		}

		public virtual void Back(bool animated = true)
		{
		}

		public virtual void BackToView(string viewName, bool animation = true)
		{
		}

		public virtual bool OnPressBack()
		{
			return true;
		}
	}
}
