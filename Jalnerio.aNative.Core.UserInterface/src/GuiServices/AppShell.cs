/*
 * Static entry point that gives views and gui services one place to reach app-level services. The
 * platform IAppShell is looked up in ServiceProvider each time it is needed. Navigation calls are
 * forwarded to the given BaseGuiService or IView, and locale calls go to LocaleProvider.Current.
 * RTLDirection is read here by the Pager, PageIndicator and SlideView constructors, and each
 * copies the value at that moment. The class also builds slide menus and pagers, waits on
 * conditions, and runs actions behind a location permission check.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.BeaconManager;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.UIComponents.ListView;
using Jalnerio.aNative.Core.UserInterface.UIComponents.Menus;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PageIndicator;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView;
using Jalnerio.aNative.Core.UserInterface.UIComponents.SlideView;
using Jalnerio.Infrastructure.ServiceInterface.Localization;

namespace Jalnerio.aNative.Core.UserInterface.GuiServices
{
    /// <summary>
    /// Platform services behind AppShell; Current and the static Restart and Close all get it from
    /// ServiceProvider.GetService.
    /// </summary>
    public interface IAppShell
    {
        IView GetCurrrentView();

        Type GetClassType(string viewName);

        Type GetClassType(object obj);

        void FixViewName(ref string viewName);

        string GetAppVersion();

        Jalnerio.Infrastructure.ServiceInterface.UserManagement.DeviceOsEnum GetOS();

        string GetImei();

        IView CreateView(Type viewType);

        void Restart();

        /// <summary>
        /// Closes the application (kill it)
        /// </summary>
        void Close();

        void ClearCache();

        void RunOnMainThread(System.Action action);

        string GetCurrentViewName();
    }

    public static class AppShell
    {
        public static object CurrentContext;

        /// <summary>
        /// Looked up on every access, not cached.
        /// </summary>
        public static IAppShell Current
        {
            get
            {
                return ServiceProvider.GetService<IAppShell>();
            }
        }
        /// <summary>
        /// Navigate to page of type...
        /// </summary>
        /// <param name="guiService">The gui service which takes care of the page navigation</param>
        /// <param name="doneAction">The action performs by the view when ready </param>
        /// <param name="failedAction">The action performes by the view on failure</param>
        public static void Navigate(BaseGuiService guiService, Action<ViewModels.BaseViewModel> doneAction, Action failedAction)
        {
            guiService.Navigate(doneAction, failedAction);
        }

        /// <summary>
        /// Navigate to an existing view
        /// </summary>
        /// <param name="guiService"></param>
        /// <param name="view"></param>
        public static void Navigate(BaseGuiService guiService, IView view)
        {
            guiService.Navigate(view);
        }

        /// <summary>
        /// Navigate to View by Name
        /// </summary>
        /// <param name="guiService"></param>
        /// <param name="viewName"></param>
        public static void Navigate(BaseGuiService guiService, string viewName)
        {
            guiService.Navigate(viewName);
        }
        
        public static void ShowDialog(BaseGuiService guiService, Action<ViewModels.BaseViewModel> doneAction, Action failedAction)
        {
            guiService.ShowDialog(doneAction, failedAction);
        }

        public static void Back(IView view, bool animation=true)
        {
            view.Back(animation);
        }

        public static void BackToView(IView view, string viewName, bool animation = true)
        {
            var fixedViewName = viewName;
            // FixViewName changes only the local copy, so the check below uses the fixed name
            // while view.BackToView still receives viewName as given.
            Current.FixViewName(ref fixedViewName);
            
            Log.Current.LogInfo("BackToView, From: " + Current.GetClassType(view) + ", To: " + fixedViewName);

            // This is a substring test on the full type name. A view of type App.Views.HomePage
            // and a fixed name HomePage match, so the call returns without navigating. Any type
            // whose name contains the fixed name counts as the current view.
            if (Current.GetClassType(view).ToString().Contains(fixedViewName))
            {
                Log.Current.LogInfo("Back to current view!");
                return;
            }
            view.BackToView(viewName, animation);
        }

        
        public static void Restart()
        {
            ServiceProvider.GetService<IAppShell>().Restart();
        }

        /// <summary>
        /// Both parts set up their platform pieces on construction: SlideView configures the slider
        /// and sets the sub view, and ListMenu configures the list view with the data source and
        /// click handler.
        /// </summary>
        public static SlideMenu CreateSlideMenu(ISlideView slider,
            object subView,
            List<BaseMenuItem> items,
            IListView listView,
            IListDataSource dataSource,
            Action<int> itemClick
        )
        {
            return new SlideMenu(new UIComponents.SlideView.SlideView(slider, subView), 
                new ListMenu(items, listView, dataSource, itemClick));
        }

        public static LocaleString CloseAppAlertMessage = new LocaleString("Do you want to close the app");

        public static LocaleString CloseAppAlertDoneButtonText = new LocaleString("Close");

        public static LocaleString CloseAppAlertCancelButtonText = new LocaleString("Cancel");

        
        /// <summary>
        /// Close the app
        /// </summary>
        public static void Close()
        {
            ServiceProvider.GetService<IAppShell>().Close();
        }

        /// <summary>
        /// Pages are assigned before SetPagerView, so the pager view sees the list, already
        /// reversed for right-to-left, when it configures. The indicator is assigned last, and its
        /// setter then pushes the page count.
        /// </summary>
        public static Pager CreatePager(IPagerViewContainer container, System.Collections.Generic.List<string> keys, System.Reflection.Assembly viewsAssembly, System.Reflection.Assembly guiServicesAssembly, IView superView, IPagerView pagerView, UIComponents.PageIndicator.PageIndicator pageIndicator=null)
        {
            var pager = new Pager(container);
            pager.Pages = UIComponents.PagerView.PageFactory.CreateAttributePages(keys, viewsAssembly, guiServicesAssembly);
            pager.SetPagerView(superView,pagerView);
            if (pageIndicator != null)
            {
                pager.PageIndicator = pageIndicator;
            }
            return pager;
        }

        public static string LocaleString(string key)
        {
            return LocaleProvider.LocalString(key);
        }

        public static ApplicationLanguagesEnum GetCurrentLanguage()
        {
            return LocaleProvider.Current.GetCurrentLanguage();
        }

        public static List<ApplicationLanguagesEnum> Languages()
        {
            return LocaleProvider.Current.Languages();
        }

        public static void SetCurrentLanguage(ApplicationLanguagesEnum selectedLanguage)
        {
            LocaleProvider.Current.SetCurrentLanguage(selectedLanguage);
        }

        public static void SetLocale(ILocale iLocale)
        {
            LocaleProvider.Current = iLocale;
        }

        public static bool HasLanguageChanged()
        {
            return LocaleProvider.Current.HasLanguageChanged();
        }

        public static void SetLanguageChanged()
        {
            LocaleProvider.Current.SetLanguageChanged();
        }

        /// <summary>
        /// Worked out from the current locale on each read. Pager, PageIndicator and SlideView copy
        /// it once in their constructors, so they do not follow a later direction change.
        /// </summary>
        public static bool RTLDirection
        {
            get
            {
                if (Jalnerio.aNative.Core.Locale.LocaleProvider.Current.GetDirection() == Jalnerio.aNative.Core.Locale.LanguageDirectionEnum.RTL)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Checks the condition before each 10 ms wait and gives up once the counted wait exceeds
        /// until. With the default of 10000 that happens after the 1001st wait, at 10010 ms
        /// counted. Time spent in the condition is not counted. The task completes normally on
        /// success and on timeout alike, so callers test the condition again to tell them apart.
        /// </summary>
        public static async Task WaitUntil(Func<bool> condition, int until = 10000)
        {
            int delay = 0;
            while (!condition())
            {
                await Task.Delay(10);
                delay += 10;
                if (delay > until)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// The action runs only after the wait, on whatever context the await resumes on; an
        /// exception from it faults the returned task.
        /// </summary>
        public static async Task Delay(System.Action action, int milliseconds)
        {
            await Task.Delay(milliseconds);
            action();
        }


        /// <summary>
        /// Returns the permission state at call time, not whether the action ran. If permission is
        /// granted, or performActionAnyway is set, the action runs now. Otherwise authorization is
        /// requested with the action as its callback, and false is returned at once.
        /// </summary>
        public static bool CheckLocationPermission(System.Action action, bool performActionAnyway = false)
        {
            var hasPermissions = BeaconManager.BeaconManager.Current.CheckLocationPermissions();
            if (hasPermissions || performActionAnyway)
            {
                action();
                return hasPermissions;
            }

            BeaconManager.BeaconManager.Current.RequestAlwaysAuthorization(() => { action(); });
            return hasPermissions;
        }
    }
}
