/*
 * Checks the app's start-up wiring against one lazily built MainApplication. It confirms that view
 * names resolve to activity types. It confirms that page keys resolve to a page type and GUI
 * service pair, which depends on AppCache.ApplicationType. It also confirms that the service
 * provider hands back the expected implementation for each interface. All three theories share the
 * App instance, so whatever its constructor registered in the static ServiceProvider stays in
 * place for every later test. The "ServiceProvider" collection keeps these tests from running in
 * parallel with other classes in that collection, which matters because ServiceProvider and
 * AppCache are static state that the tests read and change.
 */
using System;
using Android;
using Android.App;
using Android.Runtime;
using BrideRia.Common.Globals;
using BrideRia.Common.Services;
using BrideRia.Common.Services.Clubs;
using BrideRia.Common.Services.Messages;
using BrideRia.Common.Services.Settings;
using BrideRia.Common.Services.Wallet;
using BrideRia.Common.UIComponents;
using BrideRia.Common.UIComponents.WebViewContainer;
using BrideRia.Models.Applications;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.BeaconManager;
using Jalnerio.aNative.Core.Environment;
using Jalnerio.aNative.Core.IO;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.ServiceInterfaces.Scanner;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView;
using Jalnerio.Native.Core.ServiceInterfaces.InputDialog;
using ValreZo.Main;
using Xunit;

namespace ValreZo.Tests.App
{
    /// <summary>
    /// The app's own wiring: the [Application] class registers the platform services at start, and maps the view names
    /// that the shared code navigates by to the app's activities.
    /// </summary>
    [Collection("ServiceProvider")]
    public class MainApplicationTests
    {
        /// <summary>Made as on a cold start, so that it registers the services as on the phone.</summary>
        private static readonly Lazy<MainApplication> App = new Lazy<MainApplication>(() =>
        {
            Device.Start();
            ValreZo.Tests.Start.Phone.NewProcess();
            // Whatever Device.Run hands back becomes App.Value. Start_RegistersEachService later
            // expects that same object for IAppShell, IBrideRiaAppShell and IAppDomain.
            return Device.Run(() => new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer));
        });

        [Theory]
        [InlineData("MainMenu", typeof(MainActivity))]
        [InlineData("LogIn", typeof(LogIn.LogInActivity))]
        [InlineData("RegisterEmail", typeof(LogIn.RegisterEmailActivity))]
        [InlineData("RestorePincode", typeof(LogIn.RestorePincodeActivity))]
        [InlineData("EditUserName", typeof(LogIn.EditDetailsUserActivity))]
        [InlineData("WebPay", typeof(WebPayment.WebPaymantActivity))]
        [InlineData("PreWebPay", typeof(WebPayment.PreWebPaymantActivity))]
        [InlineData("PreWebAuthorizationPay", typeof(WebPayment.PreWebAuthorizationPaymantActivity))]
        [InlineData("DetailsClub", typeof(Clubs.DetailsClubActivity))]
        [InlineData("ConnectClub", typeof(Clubs.ConnectClub))]
        [InlineData("PaySuccess", typeof(WebPayment.SuccessWebPaymantActivity))]
        [InlineData("AddClubDetails", typeof(Clubs.AddClubDetailsActivity))]
        [InlineData("SecretQuestion", typeof(LogIn.RegisterSecretQuestionActivity))]
        [InlineData("SuccessAddGiftCard", typeof(Wallet.SuccessAddGiftCardActivity))]
        [InlineData("RegisterHooray", typeof(LogIn.HoorayActivity))]
        [InlineData("BuyGiftCardBlessing", typeof(Wallet.BuyGiftCardBlessingActivity))]
        [InlineData("BenefitGiftCardBlessing", typeof(Wallet.BenefitGiftCardBlessingActivity))]
        [InlineData("BenefitGiftCard", typeof(Wallet.BenefitGiftCardActivity))]
        [InlineData("WebOrderNow", typeof(OrderNow.WebOrderNowActivity))]
        [InlineData("SelectCard", typeof(CardsActivity))]
        [InlineData("ValreZo.About.AboutAppActivity", typeof(About.AboutAppActivity))]
        public void ViewName_FindsTheAppsActivity(string viewName, Type expected)
        {
            // Each row pairs a name the shared code navigates by with its activity type. The last
            // row expects a fully qualified type name to resolve as well.
            Assert.Equal(expected, App.Value.GetClassType(viewName));
        }

        [Theory]
        [InlineData(ApplicationTypeEnum.WhiteLabel, "MainMenu", typeof(Fragment.HomeFragment), typeof(HomeGuiService))]
        [InlineData(ApplicationTypeEnum.Point, "MainMenu", typeof(Fragment.SalesFragment), typeof(SalesFragmentGuiService))]
        [InlineData(ApplicationTypeEnum.WhiteLabel, "Clubs", typeof(Clubs.ClubsFragment), typeof(ClubsGuiService))]
        [InlineData(ApplicationTypeEnum.WhiteLabel, "Messages", typeof(Messages.MessagesFragment), typeof(MessagesGuiService))]
        [InlineData(ApplicationTypeEnum.WhiteLabel, "WalletCreditCardsText", typeof(Wallet.WalletCreditCardsFragment), typeof(WalletCreditCardsGuiService))]
        [InlineData(ApplicationTypeEnum.WhiteLabel, "WalletGiftCardsText", typeof(Wallet.WalletGiftCardsFragment), typeof(WalletGiftCardsGuiService))]
        [InlineData(ApplicationTypeEnum.WhiteLabel, "WalletClubPointsText", typeof(Wallet.WalletClubPointsActivity), typeof(WalletClubPointsGuiService))]
        [InlineData(ApplicationTypeEnum.WhiteLabel, "WalletSalesCouponsText", typeof(Wallet.WalletSalesCouponsActivity), typeof(WalletCouponsGuiService))]
        [InlineData(ApplicationTypeEnum.WhiteLabel, "SettingsUser", typeof(Fragment.FragmentSetting), typeof(UserSettingGuiService))]
        public void PageKey_PairsTheAppsPage_WithItsGuiService_ForTheAppType(ApplicationTypeEnum applicationType, string key, Type page, Type guiService)
        {
            // Lazy builds the app only on first access, so reading App.Value here ensures the
            // registrations exist even when this theory runs before the others.
            _ = App.Value; // the app shell makes the page views
            // The current type is saved so the finally block can restore it. Without that, later
            // tests in the collection would see whatever type the last row set, for example Point.
            var saved = AppCache.ApplicationType;
            AppCache.ApplicationType = applicationType;
            try
            {
                // The factory is given both the app assembly, where MainActivity lives, and the
                // shared assembly, where MainGuiService lives. The same key can give different
                // pages: per the first two rows, MainMenu yields HomeFragment for WhiteLabel and
                // SalesFragment for Point.
                var created = Device.Run(() => PageFactory.CreateAttributePage(key, typeof(MainActivity).Assembly, typeof(MainGuiService).Assembly));

                Assert.Equal(page, created.Type);
                // Assert.IsType demands the exact type, so a subclass of the expected GUI service
                // would fail this check.
                Assert.IsType(guiService, created.BaseGuiService);
            }
            finally
            {
                AppCache.ApplicationType = saved;
            }
        }

        [Theory]
        [InlineData(typeof(IAppShell), typeof(MainApplication))]
        [InlineData(typeof(IBrideRiaAppShell), typeof(MainApplication))]
        [InlineData(typeof(IAppDomain), typeof(MainApplication))]
        [InlineData(typeof(IFile), typeof(Jalnerio.aNative.Core.Android.Ext.ServiceInterfaces.IO.FileProvider))]
        [InlineData(typeof(IDirectory), typeof(Jalnerio.aNative.Core.Android.Ext.ServiceInterfaces.IO.DirectoryProvider))]
        [InlineData(typeof(ILog), typeof(Jalnerio.aNative.Core.Android.Ext.ServiceInterfaces.Logger.LogProvider))]
        [InlineData(typeof(IKeyStore), typeof(Jalnerio.aNative.Core.UserInterface.Android.Ext.ServiceInterfaces.KeyStore.KeyStoreProvider))]
        [InlineData(typeof(IBiometricManager), typeof(Jalnerio.aNative.Core.UserInterface.Android.Ext.IO.BiometryManagerProvider))]
        [InlineData(typeof(IAlertDialog), typeof(Jalnerio.Native.Core.UserInterface.Android.Ext.ServiceInterfaces.AlertDialog.AlertDialogProvider))]
        [InlineData(typeof(IViewFactory), typeof(Jalnerio.aNative.Core.UserInterface.Android.Ext.ViewFactory.ViewFactoryProvider))]
        [InlineData(typeof(IBeaconManager), typeof(Jalnerio.aNative.Core.UserInterface.Android.Ext.BeaconManager.BeaconManagerProvider))]
        [InlineData(typeof(IScanner), typeof(Jalnerio.aNative.Core.UserInterface.Android.Ext.ServiceInterfaces.Scanner.ScannerProvider))]
        [InlineData(typeof(IInputDialog), typeof(Jalnerio.Native.Core.UserInterface.Android.Ext.ServiceInterfaces.InputDialog.InputDialogProvider))]
        [InlineData(typeof(IPincodeDialog), typeof(Notification.PincodeDialog))]
        [InlineData(typeof(IWebViewContainer), typeof(WebViewContainer.WebViewContainerProvider))]
        public void Start_RegistersEachService(Type service, Type expected)
        {
            var app = App.Value;

            // GetService is generic and the service type is only known at run time here, so the
            // closed method is built by reflection. Passing null as the target works because
            // GetService is static, as its call through the type name shows.
            var registered = typeof(ServiceProvider).GetMethod(nameof(ServiceProvider.GetService)).MakeGenericMethod(service).Invoke(null, null);

            // Exact-type match again: a provider that derives from the expected class fails.
            Assert.IsType(expected, registered);
            // For the three shell interfaces the app registers itself. The result must therefore
            // be the very instance App built, not merely another MainApplication.
            if (expected == typeof(MainApplication))
                Assert.Same(app, registered);
        }
    }
}
