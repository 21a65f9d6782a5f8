using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews
{
    /// <summary>
    /// A page (fragment) that is a view of its own: the pager hands it its view model through SetViewModel and
    /// Refresh, and WillEnter and WillExit as it comes and goes. Back and BackToView act on its activity.
    /// </summary>
    public class BaseFragment : global::Android.App.Fragment, IView
    {
        public virtual void SetViewModel(BaseViewModel viewModel)
        {
        }

        public virtual void Show(bool animation = true)
        {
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

        public virtual void OnStartOutgoingNavigation()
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
            ((IView)Activity).Back(animated);
        }

        public virtual void BackToView(string viewName, bool animation = true)
        {
            ((IView)Activity).BackToView(viewName, animation);
        }

        public virtual bool OnPressBack()
        {
            return true;
        }
    }
}
