/*
 * Pairs a club with its wallet points item, both created empty at construction so neither is null
 * until replaced. It also has two shared LocaleString texts whose keys match their names.
 */
using BrideRia.Models.MobileUserClubs;
using BrideRia.Models.Wallet;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace BrideRia.Common.ViewModels.Clubs
{
    public class ClubPointsViewModel:BaseViewModel
    {
        public static LocaleString
            BalancePointsClubs = new LocaleString("BalancePointsClubs"),
            NoResult = new LocaleString("NoResult");

        public MobileUserClubModel MobileUserClub=new MobileUserClubModel();
        public WalletClubPointsClubItem ClubPoints=new WalletClubPointsClubItem();

    }
}
