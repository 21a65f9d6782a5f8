/*
 * Android application class that connects this app to the shared BrideRia code and the Jalnerio
 * framework. It overrides base-class hooks: InitializeMoreServices registers Android
 * implementations of shared interfaces, Configure resets a splash flag, and FixViewName turns the
 * logical screen names used by shared code into full activity type names. As IBrideRiaAppShell, it
 * lets shared code open and close the login and identity-number screens through AppShell
 * navigation and set the new-messages indicator on the bottom toolbar. PostNotification builds and
 * posts a system notification whose tap target is an intent for this class's own type.
 */
using System;
using Android.App;
using Android.Content;
using Android.Text;
using Android.Util;
using BrideRia.Common;
using Jalnerio.aNative.Core.Logger;
using Creuna.MonoDroid.PageHelper;
using BrideRia.Common.Globals;
using BrideRia.Common.ViewModels.LogIn;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.Infrastructure.ServiceInterface;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;

namespace ValreZo.Main
{
    /// <summary>
    /// DoNotGenerateAcw stops a Java wrapper from being generated, and the Register name binds this
    /// type to the existing multidex application Java class instead.
    /// </summary>
    [Android.Runtime.Register("android/support/multidex/MultiDexApplication", DoNotGenerateAcw = true)]
    [Application]
    public class MainApplication : Jalnerio.aNative.Core.UserInterface.Android.Ext.GuiServices.CustomApplication, IBrideRiaAppShell
    {
        #region ctor

        /// <summary>
        /// Constructor used for an existing Java object. It calls OnCreate directly, which forwards
        /// to the base class startup.
        /// </summary>
        public MainApplication(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            OnCreate();
        }

        #endregion

        #region Overrid

        public override void OnCreate()
        {
            base.OnCreate();
        }

        public void TrackScreenByName(string screenName)
        {

        }

        /// <summary>
        /// This maps shared-code interfaces to their Android implementations.
        /// Activator.CreateInstance needs a public parameterless constructor on each type. The
        /// application registers itself as IBrideRiaAppShell so shared code can reach the login and
        /// indicator calls below.
        /// </summary>
        protected override void InitializeMoreServices()
        {
            // Gives shared code a new AuthenticationConfig through a static field, replacing any
            // earlier value.
            Global.authenticationConfig = new AuthenticationConfig();
            ServiceProvider.RegisterService(typeof(BrideRia.Common.UIComponents.IPincodeDialog), Activator.CreateInstance(typeof(Notification.PincodeDialog)));
            ServiceProvider.RegisterService(typeof(BrideRia.Common.UIComponents.WebViewContainer.IWebViewContainer), Activator.CreateInstance(typeof(ValreZo.WebViewContainer.WebViewContainerProvider)));
            ServiceProvider.RegisterService(typeof(IBrideRiaAppShell), this);
            CofigureApplicationDialogColors();
        }

        private static void CofigureApplicationDialogColors()
        {
            var application = AppCache.PointApp;
        }

        public async void ConfigureBeaconManager()
        {
        }

        /// <summary>
        /// Builds a notification with the message as its text and posts it under the fixed id 21,
        /// so a new post replaces one still shown under that id rather than stacking beside it.
        /// </summary>
        private void PostNotification(string message)
        {
            var intent = new Intent(this, GetType());
            intent.SetFlags(ActivityFlags.SingleTop);
            // Request code 0 is the same on every call and UpdateCurrent keeps a matching
            // PendingIntent while replacing its extras, so repeated posts share one PendingIntent.
            var resultPendingIntent = PendingIntent.GetActivities(this, 0, new Intent[] { intent }, PendingIntentFlags.UpdateCurrent);

            // SetAutoCancel makes the notification disappear when the user taps it.
            var noti = new Android.App.Notification.Builder(this)
            .SetSmallIcon(Resource.Drawable.logo)
            .SetContentTitle("Estimote")
            .SetContentText(message)
            .SetAutoCancel(true)
            .SetContentIntent(resultPendingIntent)
            .Build();

            // Lights and sound are OR'd into Defaults after Build, adding to whatever defaults are
            // already set rather than replacing them.
            noti.Defaults |= NotificationDefaults.Lights;
            noti.Defaults |= NotificationDefaults.Sound;

            var notificationManager = (NotificationManager)GetSystemService(Context.NotificationService);
            notificationManager.Notify(21, noti);
        }

        protected override void Configure()
        {
            MainActivity.FinishSplash = false;
        }

        /// <summary>
        /// Rewrites a logical screen name to the full type name of its activity by testing exact,
        /// case-sensitive matches in order and returning at the first hit. For example, "LogIn"
        /// becomes "ValreZo.LogIn.LogInActivity". Names not listed are left unchanged. viewName
        /// must not be null, because each test calls Equals on it.
        /// </summary>
        public override void FixViewName(ref string viewName)
        {
            if (viewName.Equals("MainMenu"))
            {
                viewName = typeof(MainActivity).ToString();
                return;
            }
            if (viewName.Equals("LogIn"))
            {
                viewName = typeof(ValreZo.LogIn.LogInActivity).ToString();
                return;
            }
            if (viewName.Equals("RegisterEmail"))
            {
                viewName = typeof(ValreZo.LogIn.RegisterEmailActivity).ToString();
                return;
            }
            if (viewName.Equals("RestorePincode"))
            {
                viewName = typeof(ValreZo.LogIn.RestorePincodeActivity).ToString();
                return;
            }
            if (viewName.Equals("EditUserName"))
            {
                viewName = typeof(ValreZo.LogIn.EditDetailsUserActivity).ToString();
                return;
            }
            if (viewName.Equals("WebPay"))
            {
                viewName = typeof(ValreZo.WebPayment.WebPaymantActivity).ToString();
                return;
            }
            if (viewName.Equals("PreWebPay"))
            {
                viewName = typeof(ValreZo.WebPayment.PreWebPaymantActivity).ToString();
                return;
            }
            if (viewName.Equals("PreWebAuthorizationPay"))
            {
                viewName = typeof(ValreZo.WebPayment.PreWebAuthorizationPaymantActivity).ToString();
                return;
            }
            if (viewName.Equals("DetailsClub"))
            {
                viewName = typeof(ValreZo.Clubs.DetailsClubActivity).ToString();
                return;
            }
            if (viewName.Equals("ConnectClub"))
            {
                viewName = typeof(ValreZo.Clubs.ConnectClub).ToString();
                return;
            }
            if (viewName.Equals("PaySuccess"))
            {
                viewName = typeof(ValreZo.WebPayment.SuccessWebPaymantActivity).ToString();
                return;
            }
            if (viewName.Equals("AddClubDetails"))
            {
                viewName = typeof(ValreZo.Clubs.AddClubDetailsActivity).ToString();
                return;
            }
            if (viewName.Equals("SecretQuestion"))
            {
                viewName = typeof(ValreZo.LogIn.RegisterSecretQuestionActivity).ToString();
                return;
            }
            if (viewName.Equals("SuccessAddGiftCard"))
            {
                viewName = typeof(ValreZo.Wallet.SuccessAddGiftCardActivity).ToString();
                return;
            }
            if (viewName.Equals("RegisterHooray"))
            {
                viewName = typeof(ValreZo.LogIn.HoorayActivity).ToString();
                return;
            }
            if (viewName.Equals("BuyGiftCardBlessing"))
            {
                viewName = typeof(ValreZo.Wallet.BuyGiftCardBlessingActivity).ToString();
                return;
            }
            if (viewName.Equals("BenefitGiftCardBlessing"))
            {
                viewName = typeof(ValreZo.Wallet.BenefitGiftCardBlessingActivity).ToString();
                return;
            }
            if (viewName.Equals("BenefitGiftCard"))
            {
                viewName = typeof(ValreZo.Wallet.BenefitGiftCardActivity).ToString();
                return;
            }
            if (viewName.Equals("WebOrderNow"))
            {
                viewName = typeof(ValreZo.OrderNow.WebOrderNowActivity).ToString();
                return;
            }
            if (viewName.Equals("SelectCard"))
            {
                viewName = typeof(ValreZo.CardsActivity).ToString();
                return;
            }
        }

        /// <summary>
        /// Opens the login activity through AppShell navigation, passing a newly created
        /// LogInGuiService.
        /// </summary>
        public void ShowLoginDialog()
        {
            AppShell.Navigate(new BrideRia.Common.Services.LogIn.LogInGuiService(), typeof(ValreZo.LogIn.LogInActivity).ToString());
        }

        /// <summary>
        /// Goes back from whatever view is current, so it closes the login screen only while that
        /// screen is on top.
        /// </summary>
        public void HideLoginDialog()
        {
            AppShell.Current.GetCurrrentView().Back();
        }

        public void ShowIdentityNumberDialog(string pincode = null, Action successAction = null)
        {
            // Opens the identity number screen through navigation; its view model carries the
            // pincode and the action to run once the number is saved.
            AppShell.Navigate(new BrideRia.Common.Services.IdentityNumber.IdentityNumberGuiService { ViewModel = new BrideRia.Common.ViewModels.IdentityNumber.IdentityNumberViewModel { Pincode = pincode, SuccessAction = successAction } }, typeof(ValreZo.IdentityNumber.IdentityNumberActivity).ToString());
        }

        /// <summary>
        /// Like HideLoginDialog, this acts on the current view, so the identity number screen must
        /// be on top.
        /// </summary>
        public void HideIdentityNumberDialog()
        {
            AppShell.Current.GetCurrrentView().Back();
        }

        /// <summary>
        /// The null check skips the update when no bottom toolbar is current.
        /// </summary>
        public void SetNewMessagesIndicator()
        {
            if (Fragment.BottomToolBar.CurrentToolbar != null)
                Fragment.BottomToolBar.CurrentToolbar.SetNewMessagesIndicator();
        }

        #endregion
    }
}
