/*
 * Runs the app's main screen: a pager of pages with a slide-out drawer menu, both built from a
 * view model loaded from the launching intent. OnCreate stores the view model, pager and drawer in
 * fields that the refresh, back, menu-click and page-reload handlers all read later. A drawer
 * click either switches the pager to a page, runs a login-gated action, or starts another screen
 * through AppShell.Navigate. The back button first closes an open drawer, then returns to the
 * first page, and only on the first page asks whether to close the app.
 */
using System;
using System.Resources;

using Android.App;
using Android.OS;
using Android.Views;
using Android.Content.PM;
using Android.Runtime;
using Android.Widget;
using Android.Support.V4.Widget;

using Jalnerio.Native.Core.UserInterface.Android.Ext;

using Square.Picasso;
using Jalnerio.aNative.Core.UserInterface.Android.Ext;

using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.GuiServices;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.UIComponents.ListView;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.UIComponents.ListView;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.aNative.Core.Http;

using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.UserInterface.UIComponents.Menus;
using Jalnerio.aNative.Core.UserInterface.UIComponents.SlideView;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.UIComponents.SlideView;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.UIComponents.PagerView;
using Jalnerio.aNative.Core.Global;

using BrideRia.Common.ViewModels;
using BrideRia.Common.Globals;
using ValreZo.Main;
using BrideRia.Common.Services;
using BrideRia.Common.Services.GiftCards;
using BrideRia.Common.Services.About;
using ValreZo.About;
using ValreZo.FCM;
using ValreZo.Wallet;
using global::Android.Content;

namespace ValreZo
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class MainActivity : MainNavigationActivity, IPagerViewContainer
	{
		MainViewModel viewModel;
		public Pager Pager;
		SlideMenu slideMenu;
		/// <summary>
		/// Static, so it can be read without an instance; OnCreate sets it to true and nothing here
		/// resets it.
		/// </summary>
		public static bool FinishSplash;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			// Marks the splash phase as over before any layout or view model work happens.
			FinishSplash = true;
			SplashActivity.inSplash = false;
			// Starts the FCM service again on every creation of this activity, not only the first
			// one.
			StartService (new Intent(this, typeof(FcmService)));
            // Both layouts must define the Pager, DrawerLayout, DrawerLayoutContainer and
            // ListSlideMenu ids, because the code below looks them up without checking which
            // layout was loaded.
            if (AppShell.RTLDirection)
            {
                SetContentView(Resource.Layout.Main_RTL);
            }
            else
            {
                SetContentView(Resource.Layout.Main);
            }

            SafeExecute.Action(() =>
            {
                // The current field is passed in, and it is null on a fresh creation; the result
                // is cast, so a view model of another type fails here.
                viewModel = (MainViewModel)AndroidGuiService.LoadViewModel(viewModel, Intent);

                // Each call replaces the soft-input mode, so AdjustPan is the mode that stays in
                // effect.
                Window.SetSoftInputMode(SoftInput.AdjustNothing);
                Window.SetSoftInputMode(SoftInput.AdjustPan);

                // With no view model, Pager and slideMenu stay null; Refresh still dereferences
                // Pager.
                if (viewModel != null)
                {
                    // Pages are built from the view model's page keys, looked up in this app's
                    // assembly and in the assembly that holds MainGuiService.
                    Pager = AppShell.CreatePager(
                        this,
                        viewModel.PagesKeys,
                        typeof(MainActivity).Assembly,
                        typeof(MainGuiService).Assembly,
                        this,
                        FindViewById<PagerView>(Resource.Id.Pager),
                        null
                    );
                    Pager.PagerView.SetAnimationTransition(false);
                    Pager.RefreshPageOnEnter = false;
                    // Opens on the page the view model marks as selected.
                    Pager.SetCurrentPage(viewModel.SelectedPage, false);

                    slideMenu = AppShell.CreateSlideMenu(
                        FindViewById<CustomDrawerLayout>(Resource.Id.DrawerLayout),
                        FindViewById<RelativeLayout>(Resource.Id.DrawerLayoutContainer),
                        viewModel.MenuItems,
                        FindViewById<CustomListView>(Resource.Id.ListSlideMenu),
                        new SlideMenuAdapter(this, viewModel.MenuItems),
                        MenuOnItemClick
                    );
                
                    // Only when PointApp is set does the start bar button open the drawer;
                    // otherwise the drawer is locked closed and the bar shows no button, so the
                    // menu can't be reached by swiping either.
                    if(AppCache.PointApp)
                        SetStartBarButton(ValreZo.Resource.Drawable.MenuIcon, OpenNavigationMenu);
                    else
                    {
                        FindViewById<CustomDrawerLayout>(Resource.Id.DrawerLayout).SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);
                        SetStartBarButton(WITHOUT_IMAGE, DO_NOTHING);
                    }
                    
                }

                // Reads a static title, so the title is set even when no view model was loaded.
                SetNavigationBarTitle(MainViewModel.AppName.DisplayValue, true);
                SetBackAction(BackOnClick);
            });
            AppCache.CheckBiometricConfirmed();
        }

        public override void Refresh()
        {
            SafeExecute.Action(() =>
            {
                
                // Rebuilds the menu items from a new MainGuiService, stores them on the view model
                // and then pushes the same list into the drawer list.
                viewModel.MenuItems = new MainGuiService().InitialiseMenuItems();
                SetNavigationBarTitle(MainViewModel.AppName.DisplayValue, true);

                if (slideMenu != null)
                {
                    slideMenu.ListMenu.RefreshList(viewModel.MenuItems);
                }
                
                // Re-selects the current page with true as the second argument, so the page the
                // user is on stays selected after the refresh.
                Pager.SetCurrentPage(Pager.GetCurrentPage(), true);
            });
        }

		/// <summary>
		/// Checks run in order: open drawer, then first page, then any other page. For example, on
		/// page 2 with the drawer closed, one back press moves to page 0 and the next one shows the
		/// close dialog.
		/// </summary>
		void BackOnClick()
        {
            if (slideMenu != null && slideMenu.SlideView.IsOpen())
            {
                slideMenu.SlideView.Close();
            }
            else if (Pager == null || Pager.GetCurrentPage() == 0)
            {
                // AppShell.Close runs only if the user confirms; the last argument is null, so no
                // action is passed for cancel.
                Jalnerio.aNative.Core.AlertDialog.AlertDialog.Current.ShowAlert(AppShell.CloseAppAlertMessage.DisplayValue,
                    "",
                    AppShell.CloseAppAlertDoneButtonText.DisplayValue,
                    AppShell.CloseAppAlertCancelButtonText.DisplayValue,
                    AppShell.Close,
                    null);
                
            }
            else {
                Pager.SetCurrentPage(0, true);
            }
        }

		void OpenNavigationMenu()
		{
			SafeExecute.Action(() =>
			{
				if (slideMenu != null)
				{
					if (slideMenu.SlideView.IsOpen())
					{
						slideMenu.SlideView.Close();
					}
					else
					{
						slideMenu.SlideView.Open();
					}
				}
			});
		}
        
        /// <summary>
        /// The position indexes the drawer list's own items, which may differ from
        /// viewModel.MenuItems after a refresh; section rows are ignored because only MenuElement
        /// items are handled.
        /// </summary>
        void MenuOnItemClick(int position)
        {
            SafeExecute.Action(async () =>
            {
                BaseMenuItem menuItem = slideMenu.ListMenu.Items[position];
                if (menuItem.ItemType == MenuItemTypeEnum.MenuElement)
                {
                    switch (menuItem.Target)
                    {
                        case "LogIn":
                            AppCache.ShowLoginDialog();
                            break;
                        case "DisconnectedUser":
                            Jalnerio.aNative.Core.AlertDialog.AlertDialog.Current.ShowAlert(
                                "",
                                MainViewModel.DisconnectedText.DisplayValue,
                                MainViewModel.DisconnectedOk.DisplayValue,
                                MainViewModel.DisconnectedCancel.DisplayValue,
                                () => AppCache.LogOff()
                            );
                            slideMenu.SlideView.Close();
                            break;
                        case "WalletGiftCardsText":
                            // Wallet, Messages, gift-card branches and user settings go through
                            // AppCache.IfLogin, which receives the page switch or navigation as a
                            // callback.
                            AppCache.IfLogin(() =>
                            {
                                Pager.SetCurrentPage(menuItem.Target, false);
                            });
                            break;
                        case "Messages":
                            AppCache.IfLogin(() =>
                            {
                                Pager.SetCurrentPage(menuItem.Target, false);
                            });
                            break;
                        case "AddGiftCardBranches":
                            AppCache.IfLogin(() =>
                            {
                                AppShell.Navigate(
                                    new AddGiftCardsBranchesGuiService(),
                                    typeof(AddGiftCardBranchesActivity).ToString()
                                );
                            });
                            break;
                        case "SettingsUser":
                            AppCache.IfLogin(() =>
                            {
                                Pager.SetCurrentPage(menuItem.Target, false);
                            });
                            break;
                        case "About":
                            AppShell.Navigate(
                                new AboutAppGuiService(),
                                typeof(AboutAppActivity).ToString()
                            );
                           
                            break;
                        default:
                            // Any target not matched above is passed to the pager as a page key.
                            Pager.SetCurrentPage(menuItem.Target, false);
                            break;

                    }
                    // Closes the drawer after every handled element, whichever case ran.
                    slideMenu.SlideView.Close();
                }
            });
        }

		protected override void OnCreateAnimation()
        {
            OverridePendingTransition(Resource.Animation.anim_show, Resource.Animation.anim_hide);
        }

        public void WillReloadPage(int position)
        {
            SafeExecute.Action(() =>
            {
                // The position indexes PagesTitles, so that list needs an entry for each pager
                // position.
                SetNavigationBarTitle(viewModel.PagesTitles[position], true);
            });
        }

        /// <summary>
        /// Gives IPagerViewContainer callers the pager created in OnCreate, or null if no view
        /// model was loaded.
        /// </summary>
        public Pager GetPager()
        {
            return Pager;
        }
    }
}
