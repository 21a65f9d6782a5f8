/*
 * Builds a query string carrying a user id and a fixed source value, next to the chain and user
 * fields of a web order screen.
 */
using BrideRia.Models.RetailChains;
using BrideRia.ServiceInterface.UserManagement;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace BrideRia.Common.ViewModels.OrderNow
{
    public class WebOrderNowViewModel : BaseViewModel
    {
        #region Public Properties

        public static string userUrl = "?comoid={userId}&source={source}";

        public RetailChainModel RetailChain;
        public BrideRiaUser MobileUser;
        public static string BrideRiaSourceEnum = "1";

        #endregion

        /// <summary>
        /// Fills both placeholders by plain text replacement, so userId "42" gives
        /// "?comoid=42&amp;source=1"; a null userId just removes its placeholder.
        /// </summary>
        public static string GetUserUrl(string userId)
        {
            return userUrl.Replace("{userId}", userId).Replace("{source}", BrideRiaSourceEnum);
        }
    }
}
