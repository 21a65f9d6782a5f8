/*
 * Holds the user's settings state: the user, club and chain models, and lists of setting entries
 * for general, retail chain and proximity options. It also holds the file names the settings are
 * stored under and the localized labels for the settings screen.
 */
using System.Collections.Generic;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.aNative.Core.Locale;
using BrideRia.Models.MobileUserClubs;
using BrideRia.Common.Models;
using BrideRia.ServiceInterface.UserManagement;
using BrideRia.Models.MobileUserChains;

namespace BrideRia.Common.ViewModels
{
    public class UserSettingViewModel :BaseViewModel
    {
        /// <summary>
        /// Relative file names for the stored settings. They are static, so every instance shares
        /// them.
        /// </summary>
        public static string UserSettingPath = "userSetting.txt";
        public static string UserSettingRetailChainsPath = "userSettingRetail.txt";

        /// <summary>
        /// Not initialized here, so it stays null until assigned. The club and chain models and the
        /// three lists start out as new, empty objects.
        /// </summary>
        public BrideRiaUser User { set; get; }
        public MobileUserClubsModel mobileUserClubModels = new MobileUserClubsModel();
        public MobileUserChainsModel mobileUserChainModels = new MobileUserChainsModel();

        public List<ItemSetting> UserSettingList = new List<ItemSetting>();
        public List<RetailChainItemSetting> RetailChainsUserSettingList = new List<RetailChainItemSetting>();
        public List<RetailChainItemSetting> RetailChainsProximityUserSettingList = new List<RetailChainItemSetting>();

        public static LocaleString SettingFragmentTitle = new LocaleString("SettingFragmentTitle");
        public static LocaleString SoundSetting = new LocaleString("SoundSetting");
        public static LocaleString ApprovalSettingMessage = new LocaleString("ApprovalSettingMessage");
        public static LocaleString ApprovalProximitySettingMessage = new LocaleString("ApprovalProximitySettingMessage");

        public static LocaleString BrideRia = new LocaleString("BrideRia");
    }
}
