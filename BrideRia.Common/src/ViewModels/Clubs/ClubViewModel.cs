/*
 * Holds the captions and data for a single club screen: point figures and validity as strings, the
 * member's club, its wallet points item, the retail chain and the membership transaction type. It
 * also holds the member's customer segments with one preferred segment. HasMobileUserSegments
 * treats a null segment list the same as an empty one, so views can test it without their own null
 * check.
 */
using System.Collections.Generic;
using BrideRia.Models.Clubs;
using BrideRia.Models.MobileUserClubs;
using BrideRia.Models.RetailChains;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using BrideRia.Models.Wallet;
using FenraLio.ServiceInterface.POSCustomerSegments.DataContracts;

namespace BrideRia.Common.ViewModels.Clubs
{
    public class ClubViewModel : BaseViewModel
    {
        #region Captions

        public static LocaleString ClubsTitle = new LocaleString("ClubsTitle");
        /// <summary>
        /// The resource key ends in Clubs and differs from the field name, so search translations
        /// by key.
        /// </summary>
        public static LocaleString EntitlementExecution = new LocaleString("EntitlementExecutionClubs");
        public static LocaleString EntitlementsExecuted = new LocaleString("EntitlementsExecutedClubs");
        /// <summary>
        /// Named for aggregate points but looked up with the BalancePointsClubs key.
        /// </summary>
        public static LocaleString AggregatePointsClubs = new LocaleString("BalancePointsClubs");
        public static LocaleString Validity = new LocaleString("Validity");
        public static LocaleString ExtendValidity = new LocaleString("ExtendValidity");
        public static LocaleString Connect = new LocaleString("Connect");
        public static LocaleString ToRegister = new LocaleString("ToRegister");
        public static LocaleString Verify = new LocaleString("Verify");
        public static LocaleString MyClub = new LocaleString("MyClub");
        public static LocaleString Renew = new LocaleString("Renew");


        /// <summary>
        /// The field is ClubTitle but the resource key is just Club.
        /// </summary>
        public static LocaleString ClubTitle = new LocaleString("Club");
        public static LocaleString MessagesTitle = new LocaleString("MessagesTitle");
        public static LocaleString MyWalletTitle = new LocaleString("MyWalletTitle");
        public static LocaleString MyClubsTitle = new LocaleString("MyClubsTitle");

        public static LocaleString MembershipRenew = new LocaleString("MembershipRenew");
        public static LocaleString MembershipExtendValidity = new LocaleString("MembershipExtendValidity");

        public static LocaleString AvailableBalance = new LocaleString("AvailableBalance");
        public static LocaleString Points = new LocaleString("Points");
        public static LocaleString EntitlementsAvailable = new LocaleString("EntitlementsAvailable");
        public static LocaleString ValidRange = new LocaleString("ValidRange");
        public static LocaleString NoDataReceived = new LocaleString("NoDataReceived");
        public static LocaleString PressForBalanceDetail = new LocaleString("PressForBalanceDetail");
        
        #endregion
        #region Content

        /// <summary>
        /// A public lowercase field with no initializer, so it is null until assigned.
        /// </summary>
        public List<string> detailsCampaign;

        /// <summary>
        /// Point values are strings, so nothing here parses or sums them.
        /// </summary>
        public string ExercisePoints { get; set; }
        public string EntitlementsPoints { get; set; }
        public string AggregatePoints { get; set; }
        public string ValidityTime { get; set; }

        public string Id { get; set; }
        public ClubMemberShipTransactionTypeEnum ClubMemberShipTransactionType { get; set; }
        public MobileUserClubModel Club { get; set; }
        public WalletClubPointsClubItem walletClubPointsClubItem { get; set; } 
        public RetailChainsModel RetailChains { get; set; }


        public List<POSCustomerSegmentsDetails> MobileUserSegments { get; set; } 
        /// <summary>
        /// Set independently of MobileUserSegments; nothing here checks that it is one of that
        /// list's items.
        /// </summary>
        public POSCustomerSegmentsDetails MobileUserPrefferedSegment { get; set; }

        /// <summary>
        /// A null list gives false, an empty list false, and a list with one segment true.
        /// </summary>
        public bool HasMobileUserSegments
        {
            get
            {
                return MobileUserSegments != null &&
                       MobileUserSegments.Count > 0;
            }
        }
        #endregion
        
    }
}
