/*
 * Defines the view models of a sales screen: SalesFragmentViewModel wraps a SalesViewModel in
 * CurrentSales, and SalesViewModel holds the sales, search results, chosen filter categories,
 * category entries and an optional clubs list. SalesCategoryViewModel pairs one
 * MobileCategoryModel with an IsShow flag. Some titles appear in both outer classes with different
 * keys, such as SalesTitle using Sales in one and SalesTitle in the other, so the class used
 * decides which key is read.
 */
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using BrideRia.Models.MobileCategories;
using System.Collections.Generic;
using BrideRia.Models.MobileUserClubs;
using BrideRia.Models.Sales;
using Jalnerio.Core.Models;

namespace BrideRia.Common.ViewModels.Sales
{
    public class SalesFragmentViewModel : BaseViewModel
    {
        #region LocaleStrings
        /// <summary>
        /// These new fields hide any same-named inherited members when they are accessed through
        /// this type.
        /// </summary>
        public static new LocaleString MainFragmentTitle = new LocaleString("MainFragmentTitle");
        public static new LocaleString MessagesTitle = new LocaleString("Messages");
        public static new LocaleString SalesTitle = new LocaleString("Sales");
        public static new LocaleString ClubsTitle = new LocaleString("Clubs");
        public static new LocaleString WalletTitle = new LocaleString("Wallet");
        public static new LocaleString NoSales = new LocaleString("NoSales");
        public static new LocaleString Loading = new LocaleString("Loading");
        public static new LocaleString TryAgain = new LocaleString("TryAgain");
        public static LocaleString OopsCantConnectToServer = new LocaleString("OopsCantConnectToServer");

        #endregion

        #region Public Properties

        /// <summary>
        /// Not created here, so it stays null until a caller assigns a SalesViewModel.
        /// </summary>
        public SalesViewModel CurrentSales { get; set; }

        #endregion
    }

    public class SalesCategoryViewModel
    {
        #region LocaleStrings
        public static LocaleString GiftCardTitleMenu = new LocaleString("GiftCardTitleMenu");
        #endregion

        #region Public Properties
        public MobileCategoryModel CategoryModel { get; set; }
        /// <summary>
        /// A plain flag with no logic here; it is false by default.
        /// </summary>
        public bool IsShow { get; set; }
        #endregion
    }

    public class SalesViewModel : BaseViewModel
    {
        #region LocaleStrings
        public static new LocaleString MainFragmentTitle = new LocaleString("MainFragmentTitle");
        public static new LocaleString MessagesTitle = new LocaleString("Messages");
        public static new LocaleString ClubsTitle = new LocaleString("Clubs");
        public static new LocaleString WalletTitle = new LocaleString("Wallet");
        public static LocaleString SalesTitle = new LocaleString("SalesTitle");
        public static LocaleString FilterTitle = new LocaleString("FilterTitle");
        public static LocaleString Ok = new LocaleString("Ok");
        public static LocaleString Clear = new LocaleString("Clear");
        public static LocaleString Filter = new LocaleString("Filter");
        public static LocaleString Search = new LocaleString("Search");
        public static LocaleString Filters = new LocaleString("Filters");
        public static new LocaleString SaleAlertCloseText = new LocaleString("Close");
        public static LocaleString SaleDetails = new LocaleString("SaleDetails");
        public static LocaleString SearchMain = new LocaleString("SearchMain");
        public static LocaleString OrderNow = new LocaleString("OrderNow");
        public static LocaleString From = new LocaleString("From");
        public static LocaleString To = new LocaleString("To");

        #endregion

        #region Public Properties

        public List<SalesCategoryViewModel> SaleCategoryViewModels;

        /// <summary>
        /// Derived rather than stored: true exactly when ClubsList is non-null, so it stays false
        /// until ClubsList is assigned.
        /// </summary>
        public bool ShowClubs { get { return ClubsList != null; } }

        public MobileUserClubsModel ClubsList { get; set; }

        public SalesModel SalesList = new SalesModel();

        public SalesModel SaleListSearch = new SalesModel();
        /// <summary>
        /// Starts empty, like SalesList and SaleListSearch, rather than null.
        /// </summary>
        public SalesModel SelectedFilterCategories = new SalesModel();

        #endregion

        #region Constructor

        /// <summary>
        /// Assigns SaleListSearch again after the field initializer has run, so it holds a new
        /// empty SalesModel once construction ends.
        /// </summary>
        public SalesViewModel()
        {
            SaleListSearch = new SalesModel();
        }

        #endregion
    }
}
