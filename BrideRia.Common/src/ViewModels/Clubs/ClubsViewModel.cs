/*
 * Holds the captions and state for the clubs list screen with search and filtering: the full club
 * list, separate models for search results and filtered results, the chosen categories and a flag
 * for showing all clubs. ShowAllClubs is static, so its value is shared by every instance and
 * outlives any one screen's model.
 */
using System.Collections.Generic;
using BrideRia.Models.Clubs;
using BrideRia.Models.MobileUserClubs;
using BrideRia.Models.RetailChains;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace BrideRia.Common.ViewModels.Clubs
{
    public class ClubsViewModel : BaseViewModel
    {
        #region Captions

        public static LocaleString ClubsTitle = new LocaleString("ClubsTitle");
        public static LocaleString FilterTitle = new LocaleString("FilterTitle");
        public static LocaleString Ok = new LocaleString("Ok");
        public static LocaleString Clear = new LocaleString("Clear");
        public static LocaleString Filter = new LocaleString("Filter");
        public static LocaleString Search = new LocaleString("Search");
        public static LocaleString Filters = new LocaleString("Filters");
        public static LocaleString FilterByClubs = new LocaleString("FilterByClubs");
        public static LocaleString Club = new LocaleString("Club");
        public static LocaleString NoResult = new LocaleString("NoResult");
        public static LocaleString SearchClub = new LocaleString("SearchClub"); 
        public static LocaleString AllClubs = new LocaleString("AllClubs");
        public static LocaleString MessagesTitle = new LocaleString("MessagesTitle");
        public static LocaleString MyClubsTitle = new LocaleString("MyClubsTitle");
        public static LocaleString MyWalletTitle = new LocaleString("MyWalletTitle");

        #endregion
        #region Content

        public static bool ShowAllClubs = false;
      
        /// <summary>
        /// Has no initializer, so it is null until assigned, unlike the other collections here.
        /// </summary>
        public List<ClubCategoryViewModel> ClubCategoryViewModels;
        public MobileUserClubsModel ClubsList = new MobileUserClubsModel();
        public MobileUserClubsModel ClubsListSearch = new MobileUserClubsModel();

        public ClubsViewModel()
        {
            // Replaces the model the field initializer already created, so each instance starts
            // with one new empty search model.
            ClubsListSearch = new MobileUserClubsModel();
        }

        #endregion
        public List<ClubCategoryViewModel> SelectedCategories = new List<ClubCategoryViewModel>();
        /// <summary>
        /// Kept separate from ClubsList and ClubsListSearch, and starts empty.
        /// </summary>
        public MobileUserClubsModel ClubListFiler = new MobileUserClubsModel();
        
    }
}
