/*
 * Holds activity type codes as static readonly three-character strings, grouped by numeric range.
 * Because they are static readonly fields and not const, their values are read at run time. It
 * also means they cannot appear in switch case labels or attribute arguments. Callers compare
 * stored codes against these fields by string value.
 */
using System;

namespace BrideRia.Models.MobileUserActivities
{
    /// <summary>
    /// Constant strings, meant to hold in DB table costant chars with "Mobile User Activity Type Codes".
    /// Should be noted that the value of this is actually expected to be not more then 3 chars.
    /// </summary>
    public class MobileUserActivityType
    {
        /// <summary>
        /// The public constructor is empty. All the members are static, so an instance holds no
        /// data.
        /// </summary>
        public MobileUserActivityType 
()        {
        }

        /// <summary>
        /// Codes 001 to 006 cover new, renewed and extended club membership purchases, sending a
        /// benefit or a gift card to a friend, and registering a POS customer.
        /// </summary>
        public static readonly String PurchaseNewLoyaltyClubMembersheep = "001";
        public static readonly String PurchaseRenewLoyaltyClubMembersheep = "002";
        public static readonly String PurchaseExtendLoyaltyClubMembersheep = "003";
        public static readonly String SendBenefitToFriend = "004";
        public static readonly String SendGiftCardToFriend = "005";
        public static readonly String RegisterPosCustomer = "006";
        
        /// <summary>
        /// Codes 100 to 103 carry only Deprecated names, and the numbering continues at 104.
        /// </summary>
        public static readonly String Deprecated_100 = "100";
        public static readonly String Deprecated_101 = "101";
        public static readonly String Deprecated_102 = "102";
        public static readonly String Deprecated_103 = "103";

        public static readonly String PointMobileUserProximityLog = "104";
        public static readonly String SPOSUserProximityLog = "105";

        /// <summary>
        /// Codes 110 to 117 come in pairs for POS customers: each even code records agreement and
        /// the next odd code records refusal. The pairs cover mailing, SMS, email and proximity
        /// mailing.
        /// </summary>
        public static readonly String PosCustomerAggreamentForReceivingMailingMessages = "110";
        public static readonly String PosCustomerRefusalForReceivingMailingMessages = "111";

        public static readonly String PosCustomerAggreamentForReceivingSmsMessages = "112";
        public static readonly String PosCustomerRefusalForReceivingSmsMessages = "113";

        public static readonly String PosCustomerAggreamentForReceivingEmail = "114";
        public static readonly String PosCustomerRefusalForReceivingEmail = "115";

        public static readonly String PosCustomerAggreamentForReceivingProximityMailing = "116";
        public static readonly String PosCustomerRefusalForReceivingProximityMailing = "117";


        /// <summary>
        /// Codes 130 to 137 follow the same pairing for mobile users, with even codes for agreement
        /// and odd codes for refusal. Code 138 records the removal of an account.
        /// </summary>
        public static readonly String MobileUserAggreamentForReceivingMailing = "130";
        public static readonly String MobileUserRefusalForReceivingMailing = "131";

        public static readonly String MobileUserAggreamentForReceivingLoyaltyClubMailing = "132";
        public static readonly String MobileUserRefusalForReceivingLoyaltyClubMailing = "133";

        public static readonly String MobileUserAggreamentForReceivingProximityMailing = "134";
        public static readonly String MobileUserRefusalForReceivingProximityMailing = "135";

        public static readonly String MobileUserAggreamentForReceivingRetailChainProximityMailing = "136";
        public static readonly String MobileUserRefusalForReceivingRetailChainProximityMailing = "137";

        public static readonly String RemoveMobileUserBrideRiaAccount = "138";
    }
}
