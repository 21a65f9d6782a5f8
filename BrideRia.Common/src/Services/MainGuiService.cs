/*
 * Builds the main shell's view model: a menu list whose entries depend on whether a mobile user is
 * logged in, plus, for point apps, triggers of the new-message and pending-benefit checks.
 * PrepareViewModel initialises system constants before the menu is built, and the menu titles are
 * read from MainViewModel's static DisplayValue properties at build time. UpdateBeaconLocation is
 * a separate pass-through to the location service using the global API address.
 */
using BrideRia.Common.ViewModels;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.UIComponents.Menus;
using System.Threading.Tasks;
using System.Collections.Generic;


using BrideRia.Common.Globals;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Http;
using System;
using BrideRia.Common.Services.Wallet;
using BrideRia.Common.Services.LogIn;

using BrideRia.Common.Globals.Helpers;
using System.Collections.Generic;

using BrideRia.Common.Services.Sales;
using BrideRia.Models.Generic;
using Jalnerio.aNative.Core.Locale;
using BrideRia.Common.Services.LocationBased;
using BrideRia.Models.LocationBased;

using BrideRia.Common.ViewModels;
using Jalnerio.aNative.Core.UserInterface;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.Global;
using System.Threading.Tasks;
using BrideRia.Common.ViewModels.Wallet;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.Logger;

using BrideRia.Common.Services.Wallet;
using Jalnerio.Core.Models.MobileUsers.PendingBenefits;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;
using Jalnerio.aNative.Core.Logger;
using System;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using System.Threading.Tasks;

namespace BrideRia.Common.Services
{
	public class MainGuiService : BaseGuiService
	{
		protected override IView CurrentView {
			get {
				return AppShell.Current.GetCurrrentView ();
			}
		}

		public async override Task<Jalnerio.aNative.Core.UserInterface.ViewModels.BaseViewModel> PrepareViewModel ()
		{
			MainViewModel viewModel = new MainViewModel ();
			// Runs on every preparation, before the menu items are created.
			SystemConstantsHelper.InitializeSystemConstants ();

			viewModel.MenuItems = InitialiseMenuItems ();
		

			// Only point apps run these checks; both calls are made without await, so the view
			// model is returned without waiting on them.
			if(AppCache.PointApp)
			{
				AppCache.CheckNewMessagesCount(null);
				AppCache.CheckIfPendingBenefitsExists ();
			}
		
			return viewModel;
		}

		/// <summary>
		/// Menu order is LogIn (logged out only), MainMenu, Clubs, Messages, WalletGiftCardsText,
		/// AddGiftCardBranches, SettingsUser, DisconnectedUser (logged in only), About. Both states
		/// therefore yield 8 items: logged out starts with LogIn, logged in has DisconnectedUser
		/// just before About.
		/// </summary>
		public List<Jalnerio.aNative.Core.UserInterface.UIComponents.Menus.BaseMenuItem> InitialiseMenuItems ()
		{
			List<Jalnerio.aNative.Core.UserInterface.UIComponents.Menus.BaseMenuItem> menuItems = new List<Jalnerio.aNative.Core.UserInterface.UIComponents.Menus.BaseMenuItem> ();
			if (!BrideRia.Common.Globals.AppCache.HasMobileUserLoggedIn) {
				menuItems.Add (new Jalnerio.aNative.Core.UserInterface.UIComponents.Menus.BaseMenuItem (MainViewModel.ConnectTitle.DisplayValue, "user_account.png", "LogIn", Jalnerio.aNative.Core.UserInterface.UIComponents.Menus.MenuItemTypeEnum.NormalItem, true));
			}

			// MainMenu, Clubs, Messages, WalletGiftCardsText and SettingsUser pass an extra
			// integer (0, 1, 2, 3, 6) before the item type; LogIn, AddGiftCardBranches,
			// DisconnectedUser and About use the overload without it.
			menuItems.Add (new Jalnerio.aNative.Core.UserInterface.UIComponents.Menus.BaseMenuItem (MainViewModel.MainMenuTitle.DisplayValue, "home.png", "MainMenu", 0, Jalnerio.aNative.Core.UserInterface.UIComponents.Menus.MenuItemTypeEnum.NormalItem, true));

			menuItems.Add (new Jalnerio.aNative.Core.UserInterface.UIComponents.Menus.BaseMenuItem (MainViewModel.ClubsTitle.DisplayValue, "club_icon.png", "Clubs", 1, Jalnerio.aNative.Core.UserInterface.UIComponents.Menus.MenuItemTypeEnum.NormalItem, true));

			menuItems.Add(new Jalnerio.aNative.Core.UserInterface.UIComponents.Menus.BaseMenuItem(MainViewModel.MessagesTitle.DisplayValue, "email.png", "Messages", 2, Jalnerio.aNative.Core.UserInterface.UIComponents.Menus.MenuItemTypeEnum.NormalItem, true));

			menuItems.Add(new Jalnerio.aNative.Core.UserInterface.UIComponents.Menus.BaseMenuItem(MainViewModel.WalletTitle.DisplayValue, "wallet_cards.png", "WalletGiftCardsText", 3, Jalnerio.aNative.Core.UserInterface.UIComponents.Menus.MenuItemTypeEnum.NormalItem, true));

			menuItems.Add(new Jalnerio.aNative.Core.UserInterface.UIComponents.Menus.BaseMenuItem(MainViewModel.GiftCardPurchase.DisplayValue, "gift_card_icon.png", "AddGiftCardBranches", Jalnerio.aNative.Core.UserInterface.UIComponents.Menus.MenuItemTypeEnum.NormalItem, true));

			// SettingsUser uses "about_app.png", the same icon as About.
			menuItems.Add (new Jalnerio.aNative.Core.UserInterface.UIComponents.Menus.BaseMenuItem (MainViewModel.SettingsUserTitle.DisplayValue, "about_app.png", "SettingsUser", 6, Jalnerio.aNative.Core.UserInterface.UIComponents.Menus.MenuItemTypeEnum.NormalItem, true));

			// HasMobileUserLoggedIn is read twice; exactly one of LogIn and DisconnectedUser
			// appears as long as the value does not change between the two reads.
			if(BrideRia.Common.Globals.AppCache.HasMobileUserLoggedIn)
			{
				menuItems.Add (new Jalnerio.aNative.Core.UserInterface.UIComponents.Menus.BaseMenuItem (MainViewModel.DisconnectedUser.DisplayValue, "disconnected.png", "DisconnectedUser", Jalnerio.aNative.Core.UserInterface.UIComponents.Menus.MenuItemTypeEnum.NormalItem, true));
			}
	
			menuItems.Add (new Jalnerio.aNative.Core.UserInterface.UIComponents.Menus.BaseMenuItem (MainViewModel.About.DisplayValue, "about_app.png", "About", Jalnerio.aNative.Core.UserInterface.UIComponents.Menus.MenuItemTypeEnum.NormalItem, true));

			return menuItems;
		}

		public override void OnStart ()
		{
		}

		/// <summary>
		/// Returns the location service's boolean as is; exceptions are not caught here and reach
		/// the caller.
		/// </summary>
		public async Task<bool> UpdateBeaconLocation (BeaconsLocationModel beaconsLocationModel)
		{
			return await LocationBasedService.UpdateBeaconLocation (beaconsLocationModel, Global.ApiAddress);
		}
	}
}
