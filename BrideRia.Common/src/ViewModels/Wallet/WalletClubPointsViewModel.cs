/*
 * Lists the club points entries shown in the wallet. The list starts empty, not null.
 */
using System.Collections.Generic;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.aNative.Core.Locale;
using BrideRia.Models.Wallet;

namespace BrideRia.Common.ViewModels.Wallet
{
    public class WalletClubPointsViewModel : BaseViewModel
    {
        public static LocaleString WalletClubPointsText = new LocaleString("WalletClubPointsText");
        public List<WalletClubPointsClubItem> WalletClubPointsList = new List<WalletClubPointsClubItem>();
    }
}
