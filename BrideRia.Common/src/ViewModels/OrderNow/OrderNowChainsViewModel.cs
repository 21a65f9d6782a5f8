/*
 * Holds the state for choosing a retail chain: the full and searched chain lists, the chosen
 * chain, the user and a Submit callback. Every field except the static keys is null until
 * assigned.
 */
using System;
using BrideRia.Models.RetailChains;
using BrideRia.ServiceInterface.UserManagement;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace BrideRia.Common.ViewModels.OrderNow
{
    public class OrderNowChainsViewModel : BaseViewModel
    {
        #region Locale Strings
        /// <summary>
        /// The key here is the literal phrase with spaces, unlike the single-word keys elsewhere.
        /// </summary>
        public static new LocaleString SelectRetailChain = new LocaleString("Select retail chain");
        public static new LocaleString InsertBranchesName = new LocaleString("InsertBranchesName");
        #endregion

        #region Public Properties

        public RetailChainsModel RetailChains;
        public RetailChainsModel RetailChainsSearch;
        public RetailChainModel RetailChain;
        /// <summary>
        /// An alias for the RetailChain field: setting Selected overwrites RetailChain, and reading
        /// it returns the same reference.
        /// </summary>
        public RetailChainModel Selected { get { return RetailChain; } set { RetailChain = value; } }
        public BrideRiaUser MobileUser;
        /// <summary>
        /// Set by OrderNowChainsGuiService; opens the web store of the chosen chain.
        /// </summary>
        public Action<RetailChainModel> Submit;

        #endregion
    }
}
