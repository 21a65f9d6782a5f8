/*
 * Builds the user settings screen and forwards notification switches to the API.
 * InitialiseSettingsItems makes three requests in turn (user details, club settings, chain
 * settings) and turns them into rows: one app-wide row, one row per club and one proximity row per
 * chain. Each Enable method sends a single change and reports success as a boolean. Errors while
 * building the screen propagate, while the Enable methods catch and log them.
 */
using System;
using System.Threading.Tasks;
using BrideRia.Common.Globals;
using BrideRia.Common.Models;
using BrideRia.Common.Services.LogIn;
using BrideRia.Common.ViewModels;
using BrideRia.Common.ViewModels.LogIn;
using BrideRia.Models.MobileUserChains;
using BrideRia.Models.MobileUserClubs;
using BrideRia.ServiceInterface.UserManagement;
using Jalnerio.aNative.Core.Http;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
namespace BrideRia.Common.Services.Settings
{
    [GuiService("SettingsUser")]
    [Preserve(AllMembers = true)]
    public class UserSettingGuiService : BaseGuiService
    {
        private UserSettingViewModel viewModel;
        public async override Task<BaseViewModel> PrepareViewModel()
        {
            UserSettingViewModel viewModel = new UserSettingViewModel();
            // A view model already held in the field is refilled instead of creating a new one.
            if (this.viewModel != null)
            {
                viewModel = this.viewModel;
            }
            await InitialiseSettingsItems(viewModel);
            return viewModel;
        }
        public async Task InitialiseSettingsItems(UserSettingViewModel viewModel)
        {
            #region "User Notification Settings"
            var user = await MobileUserService.GetUserDetails(Global.ApiAddress);
            viewModel.User = user;
            // Rows are appended to the lists the view model already holds, and nothing here clears
            // them first. The app row carries the user's device and proximity notification flags.
            viewModel.UserSettingList.Add(
                new ItemSetting(RegisterViewModel.BrideRia.DisplayValue,
                        "app_name.png", 
                        viewModel.User.IsDeviceNotificationEnabled,
                        viewModel.User.IsProximityNotificationEnabled)
                );
            #endregion
            // No try/catch surrounds these requests, so a failed call leaves the lists partly
            // filled and the exception reaches PrepareViewModel's caller.
            var result = await UserSettingsService.MobileUserClubsForSettings(Global.ApiAddress);
            viewModel.mobileUserClubModels = result;
            foreach (MobileUserClubModel mobileUserClubModel in viewModel.mobileUserClubModels.MobileUserClubs)
            {
                // Each club row carries the name, logo, chain code, club code and both
                // notification flags from the server.
                viewModel.RetailChainsUserSettingList.Add(new RetailChainItemSetting(mobileUserClubModel.ClubName, mobileUserClubModel.ClubLogo, mobileUserClubModel.ChainCode, mobileUserClubModel.ClubCode, mobileUserClubModel.IsDeviceNotificationEnabled, mobileUserClubModel.IsProximityNotificationEnabled));
            }

            #region "Chains Proximity User Settings"           
            var resultChains = await UserSettingsService.MobileUserChainsForSettings(Global.ApiAddress);
            viewModel.mobileUserChainModels = resultChains;
            foreach (MobileUserChainModel chain in viewModel.mobileUserChainModels.MobileUserChains)
            {
                // Each chain row gets a title made of the chain name, a space and the approval
                // message, plus an empty club code and false for device notifications. Only the
                // proximity flag comes from the server.
                viewModel.RetailChainsProximityUserSettingList.Add(
                    new RetailChainItemSetting(
                            chain.MobileUserChain.ChainName + " " + UserSettingViewModel.ApprovalProximitySettingMessage.DisplayValue,
                            chain.MobileUserChain.Logo,
                            chain.MobileUserChain.ChainCode,
                            "",
                            false,
                            chain.IsProximityNotificationEnabled));
            }
            #endregion
        }
        public void SaveSettings(UserSettingViewModel viewModel)
        {
        }
        /// <summary>
        /// All four Enable methods share one pattern: success starts false, is replaced by the
        /// service's answer, and stays false if the call throws. A caller therefore sees the same
        /// false for a refusal and for an error.
        /// </summary>
        public async Task<bool> EnableMobileUserClubNotifications(MobileUserClubModel mobileUserClubModel)
        {
            bool success = false;
            try
            {
                success = await UserSettingsService.EnableMobileUserClubNotifications(Global.ApiAddress, mobileUserClubModel);
            }
            catch (Exception e)
            {
                Log.Current.LogError(e);
            }
            return success;
        }

        public async Task<bool> EnableMobileUserNotifications(bool isDeviceNotificationsEnabled)
        {
            bool success = false;
            try
            {
                success = await UserSettingsService.EnableMobileUserNotifications(Global.ApiAddress, isDeviceNotificationsEnabled);
            }
            catch (Exception e)
            {
                Log.Current.LogError(e);
            }
            return success;
        }

        public async Task<bool> EnableMobileUserProximityNotifications(bool isDeviceProximityNotificationsEnabled)
        {
            bool success = false;
            try
            {
                success = await UserSettingsService.EnableMobileUserProximityNotifications(Global.ApiAddress, isDeviceProximityNotificationsEnabled);
            }
            catch (Exception e)
            {
                Log.Current.LogError(e);
            }
            return success;
        }

        /// <summary>
        /// Sets proximity notifications for a single chain, identified by its chain code, unlike
        /// the device-wide switch above.
        /// </summary>
        public async Task<bool> EnableMobileUserRetailChainProximityNotifications(string chainCode, bool isProximityNotificationEnabled)
        {
            bool success = false;
            try
            {
                success = await UserSettingsService.EnableMobileUserRetailChainProximityNotifications(Global.ApiAddress, chainCode, isProximityNotificationEnabled);
            }
            catch (Exception e)
            {
                Log.Current.LogError(e);
            }
            return success;
        }
    }
}
