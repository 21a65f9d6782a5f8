using System;
using System.Threading.Tasks;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace Jalnerio.aNative.Core.UserInterface.GuiServices
{
    public enum OutgoingNavigationResultEnum
    {
        Failed,
        Succeeded,
        Successful = Succeeded,
        Succeed = Succeeded,
        Success = Succeeded,
        UserClosed
    }

    public interface IView 
    {
        /// <summary>
        /// Sets the view model.
        /// </summary>
        /// <param name="viewModel">View model.</param>
        void SetViewModel(BaseViewModel viewModel);

        /// <summary>
        /// Show the view.
        /// </summary>
        /// <param name="animation">If set to <c>true</c> animation.</param>
        void Show(bool animation = true);

        /// <summary>
        /// Refresh the view (mostly when content is likely to have change).
        /// </summary>
        /// <remarks>
        ///     The View is encourged to assume its content may have changed and needs updating
        /// </remarks>
        void Refresh();

        /// <summary>
        /// View has started the outgoing navigation.
        /// </summary>
        /// <remarks>
        ///     The View's navigation container calls this method when it starts an outgoing navigation.
        /// </remarks>
        void WillExit();

        /// <summary>
        /// View is about to start an incoming navigation.
        /// </summary>
        /// <remarks>
        ///     The View's navigation container calls this method when it will start an incoming navigation.
        /// </remarks>
        void WillEnter();

        /// <summary>
        /// View has started the outgoing navigation.
        /// </summary>
        /// <remarks>
        ///     The View's navigation controller calls this method when it starts an outgoing navigation.
        /// </remarks>
        void OnStartOutgoingNavigation();

        /// <summary>
        /// View has completed the outgoing navigation.
        /// </summary>
        /// <param name="result">Is the result of the outgoing navigation succeeded or failed.</param>
        void OnCompleteOutgoingNavigation(OutgoingNavigationResultEnum result);

        /// <summary>
        /// Specifies whether it should display the RightBarButton
        /// </summary>
        /// <returns></returns>
        bool DisplayRightBarButton();

        /// <summary>
        /// Specifies whether it should display the EndBarButton
        /// </summary>
        /// <returns></returns>
        bool DisplayEndBarButton();

        /// <summary>
        /// Back as defined by the GUI Services Framework - the predecessor should show itself while it's successor should be removed
        /// The back function will use the <see cref="ViewAttribute"/> with view name to be presented by creating the view and displaying it,
        /// note that in case specific transition was set at <see cref="NavigationControllerAttribute"/> it'll be respected
        /// </summary>
        /// <param name="animated">Specifies whether or not to use animations for the back transition</param>
        void Back(bool animated = true);

        /// <summary>
        /// Back to view as defined by the GUI Services Framework - the predecessor/s is/are removed from the navigation stack and the corresponding view is displayed.
        /// The back to view function will use the <see cref="ViewAttribute"/> with view name with name given as <paramref name="viewName"/> to be presented by creating the view and displaying it,
        /// note that in case specific transitions were set at <see cref="NavigationControllerAttribute"/> it will be respected
        /// </summary>
        /// <param name="viewName">The name of the view that should be returned to</param>
        /// <param name="animation">Specifies whether or not to use animations for the back transition</param>
        void BackToView(string viewName, bool animation = true);

        bool OnPressBack();
    }


    /// <summary>
    /// View factory has the rule of creating an <see cref="IView"/> with a given <paramref name="viewName"/>.
    /// </summary>
    /// <remarks>
    /// Note that it is dervied from the <see cref="IViewFactory"/> - the factory will then be used to create the actual View that will be displayed in the <see cref="BaseGuiService.Done"/> method.
    /// The factory uses the view's view name in order to create an appropriate binding between the View (e.g. myViewName-Page.xaml) and the ViewModel (e.g. MyViewName-ViewModel.cs) 
    /// (by its convention <paramref name="viewName"/>-ViewModel). Therefore, the view's view name must match <paramref name="viewName"/> parameter passed to the <see cref="Create"/> method.
    /// However, <see cref="ViewAttribute"/> class instance can be used to expose an appropriate view name that derives from the convention.
    /// </remarks>
    public interface IViewFactory
    {
        /// <summary>
        /// Creates an <see cref="IView"/> container binding the <paramref name="viewName"/> with <paramref name="viewModel"/>.
        /// </summary>
        /// <param name="viewName">View name.</param>
        /// <param name="viewModel">View model.</param>
        /// <returns><see cref="IView"/>.</returns>
        IView Create(string viewName, BaseViewModel viewModel);
    }

    /// <summary>
    /// <see cref="BaseGuiService"/> is the class that produces the ViewModel classes.
    /// Intended to be used by the measure service presentation layer.
    /// Created by PresentationHelper and accessed by the user GUI
    /// </summary>
    [Preserve (AllMembers=true)]
    public class BaseGuiService
    {
        /// <summary>
        /// Holds the prepared view model and drives navigation, progress and failure alerts.
        /// </summary>
        public bool DisplayInProgressDialog = true;

        /// <summary>
        /// The texts are empty by default and are shared by all services, because the fields are
        /// static.
        /// </summary>
        public static LocaleString NavigationInProgressText = new LocaleString("");
        public static LocaleString NavigationWillSucceededText = new LocaleString("");
        public static LocaleString NavigationFailedText = new LocaleString("");

        /// <summary>
        /// Returns the current container
        /// </summary>
        protected virtual IView CurrentView
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Navigates to a page the specific requests by the user.
        /// During this stage, the method might choose to start performing some aync activity. Once activity has been completed, the
        /// method should either invoke Done or Failed for the appropriate result.
        /// </summary>
        /// <param name="doneAction">This will be provided explicitly when tasks are asked to run with parameters.</param>
        /// <param name="failedAction"></param>
        public virtual async void Navigate(Action<BaseViewModel> doneAction, Action failedAction)
        {
            // Errors in PrepareViewModel are logged and reported through failedAction. Errors
            // thrown by doneAction are also caught there.
            SafeExecute.Action(async () =>
            {
                try
                {
                    doneAction(await PrepareViewModel());
                }
                catch (Exception e)
                {
                    ServiceProvider.GetService<ILog>().LogError(e);
                    failedAction();
                }
            });
        }

        /// <summary>
        /// Navigates to a view by using an IView instance
        /// </summary>
        /// <param name="view"></param>
        public async virtual void Navigate(IView view)
        {
            SafeExecute.Action(async () =>
            {
                // Progress is shown before the outgoing notice. On success it is hidden here, and
                // on failure it is left to Failed.
                OnStart();
                IView currentView = CurrentView;
                currentView?.OnStartOutgoingNavigation();
                try
                {
                    // The view model is set before Refresh, so the view redraws with the new
                    // model.
                    view.SetViewModel(await PrepareViewModel());
                    view.Refresh();
                    ServiceProvider.GetService<IAlertDialog>().HideProgress();
                    currentView?.OnCompleteOutgoingNavigation(OutgoingNavigationResultEnum.Succeeded);
                }
                catch (Exception e)
                {
                    ServiceProvider.GetService<ILog>().LogError(e);
                    Failed();
                    currentView?.OnCompleteOutgoingNavigation(OutgoingNavigationResultEnum.Failed);
                }
            });
        }

        public async virtual void Navigate(string viewName)
        {
            SafeExecute.Action(async () =>
            {
                OnStart();
                IView currentView = CurrentView;
                try
                {
                    // Done hides the progress and sends the outgoing completion itself, so only
                    // failures are handled here.
                    await this.Done(viewName, currentView);
                }
                catch (Exception e)
                {
                    ServiceProvider.GetService<ILog>().LogError(e);
                    Failed(currentView);
                }
            });
        }

        /// <summary>
        /// On start of observation, it can display some logic of the view animation
        /// </summary>
        public virtual void OnStart()
        {
            ServiceProvider.GetService<IAlertDialog>().ShowProgress(NavigationInProgressText.DisplayValue);
        }

        /// <summary>
        /// Creates the GUI as specified in <paramref name="viewName"/>
        /// </summary>
        /// <param name="viewName">The name of the View that is intended to be created</param>
        /// <param name="currentView">The current container that we want to navigate from</param>
        /// <remarks>
        /// This method will work in conjunction with <see cref="BaseViewModel"/> class provided as IViewModel via <see cref="PrepareViewModel"/>.
        /// It will create the requested <paramref name="viewName"/> view with an appropriate view model and finally show the view for the user to interact with.
        /// </remarks>
        public async virtual Task Done(string viewName, IView currentView = null)
        {
            // Reached directly or from Navigate(string). In both cases the current view hears of
            // the start before the new view is built.
            currentView?.OnStartOutgoingNavigation();
            var viewFactory = ServiceProvider.GetService<IViewFactory>();
            // A null view model is allowed, since the base PrepareViewModel returns null.
            var createdView = viewFactory.Create(viewName, await PrepareViewModel());

            createdView.Show();

            ServiceProvider.GetService<IAlertDialog>().HideProgress();

            currentView?.OnCompleteOutgoingNavigation(OutgoingNavigationResultEnum.Succeeded);
        }

        /// <summary>
        /// On failure use this method to notify the framework
        /// </summary>
        public virtual void Failed(IView currentView = null)
        {
            // Shows the failure text with the value 1000.
            ServiceProvider.GetService<IAlertDialog>().Failed(NavigationFailedText.DisplayValue, 1000);

            currentView?.OnCompleteOutgoingNavigation(OutgoingNavigationResultEnum.Failed);
        }

        /// <summary>
        /// Shows a model dialog to interact with the view model
        /// </summary>
        /// <param name="doneAction">Action to be performed when the dialog is successfully shown</param>
        /// <param name="failedAction">Action to be performed when the dialog failed shown</param>
        /// <remarks>
        /// The mechanics of this method are pretty much the same of <see cref="Navigate(Action{BaseViewModel}, Action)"/>
        /// with primary difference that the intended use of this method is for display in an alert dialog
        /// </remarks>
        public virtual async void ShowDialog(Action<BaseViewModel> doneAction, Action failedAction)
        {
            // Unlike Navigate, this shows no progress and does not go through SafeExecute.
            try
            {
                doneAction(await PrepareViewModel());
            }
            catch (Exception e)
            {
                ServiceProvider.GetService<ILog>().LogError(e);
                failedAction();
            }
        }

        /// <summary>
        /// Returns an instance of the ViewModel.
        /// </summary>
        /// <returns>
        /// The ViewModel used to instantiate the view.
        /// </returns>
        /// <remarks>
        /// The base class returns null, i.e. no View model required. This will work for many dialogs.
        /// You should override this method to provide the view model where required.
        /// </remarks>
        public virtual async Task<BaseViewModel> PrepareViewModel()
        {
            // Null is the default and means no view model.
            return null;
        }
    }
}
