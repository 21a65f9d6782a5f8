/*
 * Holds the advertising shown on the main fragment, plus the localized strings for its titles and
 * its loading, empty and retry states.
 */
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.aNative.Core.Locale;

namespace BrideRia.Common.ViewModels
{
    public class MainFragmentViewModel : BaseViewModel
    {
        public AdvertisingViewModel CurrentAdvertising { get; set; }

        public static LocaleString MainFragmentTitle = new LocaleString("MainFragmentTitle");
        /// <summary>
        /// This uses the same keys as the matching fields on MainViewModel, but each field is a
        /// separate static LocaleString instance.
        /// </summary>
        public static LocaleString MessagesTitle = new LocaleString("Messages");
        public static LocaleString SalesTitle = new LocaleString("Sales");
        public static LocaleString ClubsTitle = new LocaleString("Clubs");
        public static LocaleString WalletTitle = new LocaleString("Wallet");

        public static LocaleString NoSales = new LocaleString("NoSales");
        public static LocaleString Loading = new LocaleString("Loading");
        public static LocaleString TryAgain = new LocaleString("TryAgain");

    }
}
