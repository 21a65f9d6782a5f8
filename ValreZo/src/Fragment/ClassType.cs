/*
 * Lists the kinds of content a fragment can show: clubs, three wallet kinds and messages.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using BrideRia.Common.ViewModels;
using Jalnerio.aNative.Core;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.Native.Core.UserInterface.Android.Ext.AndroidHelpers;
using Xamarin.Facebook.Share.Model;
using static Android.Support.V7.Widget.RecyclerView;
using Globals = Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;

namespace ValreZo.Fragment
{
    /// <summary>
    /// The members take the default values 0 to 4 in the order declared, so reordering them changes
    /// any stored numeric value.
    /// </summary>
    public enum ClassType
    {
        Clubs,
        WalletGiftCards,
        WalletClubPoints,
        WalletSalesCoupon,
        Message
    }
}
