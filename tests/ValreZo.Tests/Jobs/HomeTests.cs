/*
 * Drives the app end to end through the simulated device and the server replacement for the home
 * screens, slide menu, settings, about and language, order now and the scanner, plus one direct
 * test of the generic tile action. Most tests run inside AsApp, which sets the app type in
 * AppCache, clears the advert refresh time by reflection, starts a Phone, runs the job and
 * restores the type. LogIn and Menu drive the flows several tests share. Assertions read the text
 * dump in phone.Screen and the intents recorded in Device.Opened. Tests that change process-wide
 * state (app type, language, registered services) put it back in finally, and the class joins the
 * "ServiceProvider" collection so xUnit does not run it in parallel with the other classes in that
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android;
using Android.Content;
using BrideRia.Common.Globals;
using BrideRia.Common.Services.Generic;
using BrideRia.Common.UIComponents.WebViewContainer;
using BrideRia.Models.Applications;
using BrideRia.Models.Generic;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.ServiceInterfaces.Scanner;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.Infrastructure.ServiceInterface.Localization;
using ValreZo.Tests.Core;
using ValreZo.Tests.Start;
using Xunit;

namespace ValreZo.Tests.Jobs
{
    /// <summary>
    /// The home page for each app type, the slide menu, settings, about and the language, order now and the scanner,
    /// each from the app's start against the server replacement.
    /// </summary>
    [Collection("ServiceProvider")]
    public class HomeTests
    {
        /// <summary>
        /// Shortcut for tapping through the shared static Device; index picks among views that
        /// share an id, the first by default.
        /// </summary>
        static void Tap(string id, int index = 0) => Device.Tap(id, index);

        /// <summary>The app as built for an app type (AppCache.ApplicationType is fixed at build time).</summary>
        static void AsApp(ApplicationTypeEnum type, Action<Phone> job)
        {
            // The type is saved before the change so the finally block can restore it even when
            // the job throws; otherwise later tests in the collection would start as the wrong
            // app.
            var saved = AppCache.ApplicationType;
            AppCache.ApplicationType = type;
            // A cold start: the adverts are fetched anew (the process keeps them for an hour).
            typeof(AdvertisingManager).GetField("lastRefresh", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, default(DateTime));
            try
            {
                // Disposing the Phone when the job ends or throws gives each test a fresh app
                // start.
                using (var phone = new Phone())
                {
                    // The app must reach its main activity before the job runs; the screen dump is
                    // the failure message, so a mismatch shows what appeared instead.
                    Assert.True(phone.Shows("activity ValreZo.MainActivity"), phone.Screen);
                    job(phone);
                }
            }
            finally
            {
                AppCache.ApplicationType = saved;
            }
        }

        /// <summary>Dana logs in from the bar's guest button; the app shows its success for four seconds, then refreshes.</summary>
        static void LogIn(Phone phone)
        {
            // The guest button in the bar starts the login, and the first edit field takes the
            // phone number.
            Tap("applicationModeUnknown");
            Device.Type("editText", "0501234567");
            Tap("connect");
            // The server replacement answers this number with a security question, whose answer
            // goes into the second edit field (index 1).
            Assert.True(phone.Shows("first pet"), phone.Screen);
            Device.Type("editText", "Rex", 1);
            Tap("connect");
            // All three conditions are polled together because the success dialog stays up for
            // four seconds and the user flag can turn true before the main activity is back on
            // top.
            Assert.True(Device.WaitFor(() => AppCache.HasMobileUserLoggedIn && Device.Dialogs.Count == 0 && Device.Top is MainActivity), phone.Screen);
            // Half a second after it is back on the main screen, the app refreshes the clubs and gift cards.
            System.Threading.Thread.Sleep(700);
            // The 700 ms sleep outlasts the half-second delay, so the refresh has already begun
            // when Settle is called and later taps do not race it.
            Device.Settle();
        }

        /// <summary>Opens the slide menu (the point app's bar button) and picks the item of that title.</summary>
        static void Menu(Phone phone, string title)
        {
            Tap("startBarButton");
            // The dump is taken once, after the tap, so the titles come from the menu that is now
            // open.
            var screen = phone.Screen;
            // Everything before the menu list is dropped, the rest is split on each row's title
            // marker, and the text between the first pair of quotes is kept; a row dumped as
            // MenuElement_Title_Item TextView "About " yields "About ", trailing space included.
            var rows = screen.Substring(screen.IndexOf("ListSlideMenu")).Split("MenuElement_Title_Item TextView ").Skip(1).Select(row => row.Split('"')[1]).ToList();
            // The row is picked by its position in the parsed list, so the title passed in must
            // match exactly, spaces included.
            Device.Item("ListSlideMenu", rows.IndexOf(title));
        }

        /// <summary>
        /// Read on the device's thread through Device.Run; null when nothing has been opened,
        /// otherwise the intent as text, action first and then its data.
        /// </summary>
        static string LastOpened => Device.Run(() => Device.Opened.LastOrDefault()?.ToString());

        [Fact]
        public void WhiteLabelHome_EachTileActsThroughItsGenericAction()
        {
            AsApp(ApplicationTypeEnum.WhiteLabel, phone =>
            {
                // The carousel opens an in-app web view showing the advert's media and its title
                // in the bar.
                Tap("homeCarousel");
                Assert.True(phone.Shows($"ViewContainer_WebView WebView url \"{phone.Address}/media/summer-sale.svg\""), phone.Screen);
                Assert.Contains("navigationBarTitle TextView \"Summer sale\"", phone.Screen);
                // Back returns to the home page so the following taps hit the home tiles and not
                // the web view.
                Device.Back();

                // TextView 0 and the buy-now tile open external VIEW intents, and TextView 1
                // navigates to a settings activity.
                Tap("TextView", 0);
                Assert.Equal($"android.intent.action.VIEW {phone.Address}/media/store-001.svg", LastOpened);
                Tap("buyNowContainer");
                Assert.Equal($"android.intent.action.VIEW {phone.Address}/media/giftcard-001.svg", LastOpened);
                Tap("TextView", 1);
                Assert.True(phone.Shows("activity ValreZo.Fragment.SoundPreferencesSetting"), phone.Screen);
            });
        }

        [Fact]
        public void PointHome_ShowsTheSales_OpensASale_AndPlaysTheVideoAdvert()
        {
            AsApp(ApplicationTypeEnum.Point, phone =>
            {
                // The point app's home lists the sales from the server replacement.
                Assert.True(phone.Shows("Caption TextView \"Two for one\""), phone.Screen);

                // RecyclerView row 1 opens that sale's details outside the app.
                Device.Item("RecyclerView", 1);
                Assert.Equal($"android.intent.action.VIEW {phone.Address}/media/sale-s1-details.svg", LastOpened);

                // The advert exists only because AsApp cleared the refresh time, which makes the
                // app fetch adverts on this start.
                Assert.True(phone.Shows("Advertisming1Relative"), phone.Screen);
                Tap("Advertisming1Relative");
                Assert.True(phone.Shows($"videoView VideoView playing {phone.Address}/media/ad-summer.mp4"), phone.Screen);
            });
        }

        [Fact]
        public void SlideMenu_EachItemReachesItsTarget_AndClosingTheAppAsksFirst()
        {
            AsApp(ApplicationTypeEnum.Point, phone =>
            {
                // As a guest, About opens its activity, Loyalty plans moves the main pager,
                // Messages asks the guest to log in and Login opens the login activity.
                Menu(phone, "About ");
                Assert.True(phone.Shows("activity ValreZo.About.AboutAppActivity"), phone.Screen);
                Device.Back();
                Menu(phone, "Loyalty plans");
                // The main screen holds an eight-page pager numbered from 0, and several menu rows
                // just move it to a page.
                Assert.True(phone.Shows("Pager PagerView page 1 of 8"), phone.Screen);
                Menu(phone, "Messages");
                Assert.True(phone.Shows("You are connected as a guest"), phone.Screen);
                // Declining the guest prompt keeps the app on the main screen for the next menu
                // pick.
                Tap("no");
                Menu(phone, "Login");
                Assert.True(phone.Shows("activity ValreZo.LogIn.LogInActivity"), phone.Screen);
                Device.Back();

                LogIn(phone);
                // Once logged in, each title is paired with what it should show: the pager pages
                // for messages, wallet, settings and main menu, and an activity for gift card
                // purchase.
                foreach (var (title, shown) in new[] { ("Messages", "page 2 of 8"), ("My wallet", "page 4 of 8"), ("User settings", "page 7 of 8"), ("Main menu", "page 0 of 8"), ("Gift card purchase", "activity ValreZo.Wallet.AddGiftCardBranchesActivity") })
                {
                    Menu(phone, title);
                    // The title comes first in the failure message so a failing row is named.
                    Assert.True(phone.Shows(shown), title + "\n" + phone.Screen);
                }
                // Back leaves the gift card activity, the last one opened, so the menu button is
                // reachable again.
                Device.Back();
                Menu(phone, "Log off");
                Tap("yes");
                // Log off runs after confirmation, and the wait lasts until both the user flag
                // clears and the menu shows Login again.
                Assert.True(Device.WaitFor(() => !AppCache.HasMobileUserLoggedIn && phone.Screen.Contains("\"Login\"")), phone.Screen);

                Device.Back();
                // Back on the main screen asks before closing the app.
                Assert.True(phone.Shows("Do you want to close the application?"), phone.Screen);
                Tap("yes");
                Assert.True(phone.Shows("no activity (the app is closed)"), phone.Screen);
            });
        }

        [Fact]
        public void Settings_EachToggleIsSavedOnTheServer()
        {
            AsApp(ApplicationTypeEnum.Point, phone =>
            {
                LogIn(phone);
                Menu(phone, "User settings");
                // Waits until the settings page has built its rows before any switch is tapped.
                Assert.True(phone.Shows("choice_text TextView \"Proximity message receipt confirmation Point\""), phone.Screen);
                // The member and the chain 001 membership are read from the server replacement's
                // state, so the test can check what the app saved.
                var dana = phone.State.Members.Single(member => member.User.CellularNumber == "0501234567");
                var club = phone.State.Memberships.First(membership => membership.MobileUserCode == dana.User.MobileUserCode && membership.ChainCode == "001");

                // Switches are picked by index; the label of switch 4 is checked before tapping
                // it, because that row is specific to a chain.
                Tap("choice_switcher", 0);
                Tap("choice_switcher", 1);
                Tap("choice_switcher", 3);
                Assert.True(phone.Shows("choice_text TextView \"Gardedex Proximity message receipt confirmation\""), phone.Screen);
                Tap("choice_switcher", 4);

                // Saves reach the server asynchronously, so the test waits for the effect of the
                // last tap, chain 001 proximity, before checking the others.
                Assert.True(Device.WaitFor(() => dana.ChainProximity.GetValueOrDefault("001")), phone.Screen);
                // After the four taps the user has device notifications off and proximity on, and
                // the chain 001 membership has device notifications off.
                Assert.False(dana.User.IsDeviceNotificationEnabled);
                Assert.True(dana.User.IsProximityNotificationEnabled);
                Assert.False(club.IsDeviceNotificationEnabled);
            });
        }

        [Fact]
        public void NotificationTone_PickedOnItsScreen_IsShownInTheSettings_AndPlayedForAPushedMessage()
        {
            AsApp(ApplicationTypeEnum.Point, phone =>
            {
                LogIn(phone);
                Menu(phone, "User settings");
                // A member who has not yet picked a tone sees Default.
                Assert.True(phone.Shows("soundNotificationMessageName TextView \"Default\""), phone.Screen);

                Tap("SoundNotificationButton");
                // List item 0 opens the tone choices, in which entry 1 is Bell.
                Device.Item("List", 0);
                Assert.True(phone.Shows("[1] TextView \"Bell\""), phone.Screen);
                Device.Item("List", 1);
                Device.Back();
                Assert.True(phone.Shows("soundNotificationMessageName TextView \"Bell\""), phone.Screen);

                var dana = phone.State.Members.Single(member => member.User.CellularNumber == "0501234567");
                // The server replacement builds a message for the member and chain 001, and it is
                // delivered as a push payload under the "message" key.
                Device.Push(new Dictionary<string, string> { ["message"] = phone.State.Notify(dana, "001", "001", "Gardedex", "Coats are back", null) });
                // The device records the tone URI it played, which must be the tone just picked.
                Assert.True(phone.Shows("played content://media/internal/audio/media/Bell"), phone.Screen);
            });
        }

        [Fact]
        public void About_OpensTheSite_SendsTheLog_AndTheOtherLanguageRestartsInTheOtherDirection()
        {
            AsApp(ApplicationTypeEnum.Point, phone =>
            {
                // Picking the other language changes the app's global language, so finally
                // restores English for the tests that follow.
                try
                {
                    Menu(phone, "About ");
                    Assert.True(phone.Shows("textview_accounttype TextView \"https://loyalty-site.example\""), phone.Screen);
                    // Rows of the about list are picked by position: 5 opens the vendor site, 8
                    // shares the log and 3 picks the language.
                    Device.Item("settingsListView", 5);
                    Assert.Equal("android.intent.action.VIEW https://vendor-site.example", LastOpened);

                    Device.Run(() => Log.Current.LogError("an earlier failure")); // the log file is written on errors only
                    Device.Item("settingsListView", 8);
                    // Sharing the log opens a chooser; the send intent is carried inside it as
                    // EXTRA_INTENT, so it is read from the last opened intent.
                    var send = (Intent)Extra(Device.Run(() => Device.Opened.Last()), Intent.ExtraIntent);
                    Assert.Equal(Intent.ActionSend, send.Action);
                    // The log file is passed through the app's file provider, not as a file path.
                    Assert.Equal("content://il.co.jalnerio.brideria.fileprovider/log.txt", Extra(send, Intent.ExtraStream).ToString());

                    Device.Item("settingsListView", 3);
                    // Choice 1 of the language list is Hebrew; the app restarts, and its menu rows
                    // switch to their _RTL layouts while the sales layout, matched up to the line
                    // end, keeps its plain name.
                    Device.Item("ComboBoxDialogListView", 1);
                    Assert.True(phone.Shows("@layout/SlideMenuItem_RTL"), phone.Screen);
                    Assert.Contains("@layout/sales\n", phone.Screen);
                    Assert.Equal(ApplicationLanguagesEnum.Hebrew, AppShell.GetCurrentLanguage());
                }
                finally
                {
                    AppShell.SetCurrentLanguage(ApplicationLanguagesEnum.EnglishBritish);
                }
            });
        }

        /// <summary>
        /// Reads an extra straight from the Bundle's non-public Values dictionary by reflection; a
        /// name that is not there throws KeyNotFoundException.
        /// </summary>
        static object Extra(Intent intent, string name) =>
            ((Dictionary<string, object>)typeof(global::Android.OS.Bundle).GetField("Values", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(intent.Extras))[name];

        [Fact]
        public void Language_ChoosingTheCurrentOne_DoesNotRestart()
        {
            AsApp(ApplicationTypeEnum.Point, phone =>
            {
                Menu(phone, "About ");
                Assert.True(phone.Shows("activity ValreZo.About.AboutAppActivity"), phone.Screen);
                // The activity instance is kept so the test can show afterwards that it was not
                // replaced.
                var about = Device.Top;

                Device.Item("settingsListView", 3);
                // Choice 0 is the language already in use, so the same About instance must stay on
                // top and the language must stay English.
                Device.Item("ComboBoxDialogListView", 0);

                Assert.Same(about, Device.Top);
                Assert.Equal(ApplicationLanguagesEnum.EnglishBritish, AppShell.GetCurrentLanguage());
            });
        }

        [Fact]
        public void OrderNow_ListsTheChainsWithAWebStore_FiltersThem_AndOpensTheChosenStore()
        {
            AsApp(ApplicationTypeEnum.Point, phone =>
            {
                LogIn(phone);
                Tap("OrderNowButton");
                // Only chains that have a web store are listed, each with a logo loaded over http;
                // a chain without a store is absent.
                Assert.True(phone.Shows("branchesName TextView \"Norvoria\""), phone.Screen);
                Assert.Contains("branchesName TextView \"Gardedex\"", phone.Screen);
                Assert.Contains("branchesImage ImageView image http", phone.Screen);
                Assert.DoesNotContain("Daldevo", phone.Screen);

                // Typing the text in capitals still keeps one chain and drops the other, so the
                // search ignores case.
                Device.Type("chainsSearch", "VOR");
                Assert.DoesNotContain("Gardedex", phone.Screen);
                Device.Item("chainsList", 0);

                var code = phone.State.Members.Single(member => member.User.CellularNumber == "0501234567").User.MobileUserCode;
                // The store address gets the member's user code and source=1 appended as query
                // parameters, and the chain's name appears in the bar.
                Assert.True(phone.Shows($"WebView WebView url \"{phone.Address}/media/store-003.svg?comoid={code}&source=1\""), phone.Screen);
                Assert.Contains("navigationBarTitle TextView \"Norvoria\"", phone.Screen);
            });
        }

        /// <summary>
        /// No page or web view of the app adds the scanner as a JavaScript interface, so the test calls it as a page's
        /// bridge would: each code (scanned or typed) goes to the page's handler, whose answer, at once or later, names or
        /// drops it, and the list goes back to the page when the user returns.
        /// </summary>
        [Fact]
        public void Scanner_HandsEachCodeToThePage_AndTheListBackOnReturn()
        {
            AsApp(ApplicationTypeEnum.WhiteLabel, phone =>
            {
                // handled keeps every code passed to the page's handler, in order; completed gets
                // the final list when the user returns.
                var handled = new List<string>();
                List<ScanItem> completed = null;
                // Started through Device.Run so the scanner opens on the device's thread, as a
                // page's bridge would open it.
                Device.Run(() => ServiceProvider.GetService<IScanner>().ScanBarcode(
                    new ScannerCriteria { ContinueButtonText = "To the basket", DialogTitleText = "Code" },
                    async result =>
                    {
                        handled.Add(result.Value);
                        // Code "000" is answered after a yield and with Succeed false, so it is
                        // dropped; any other code succeeds at once with the name "Gift card".
                        if (result.Value == "000")
                            await Task.Yield(); // the page answers later, as a script does; the scanned code at once
                        return new ScanContinuouslyResult { Succeed = result.Value != "000", key = result.Value, Value = "Gift card" };
                    },
                    items => completed = items,
                    close => { }));
                Assert.True(phone.Shows("btnReturnToWebview Button \"To the basket\""), phone.Screen);

                // One code arrives from the camera and one is typed through the manual entry
                // dialog.
                Device.Scan("7290000000001");
                Tap("btnScanBarcodeManaual");
                Device.Type("BarcodeText", "000");
                Tap("BarcodeOk");
                // The list shows the accepted item by its name and never the refused code.
                Assert.True(phone.Shows("txtItemScanDescription TextView \"Gift card\""), phone.Screen);
                Assert.DoesNotContain("\"000\"", phone.Screen);
                Tap("btnReturnToWebview");

                // Both codes reached the handler in the order given, but only the accepted one is
                // in the returned list, written as key then name.
                Assert.Equal(new[] { "7290000000001", "000" }, handled);
                Assert.Equal("7290000000001 Gift card", string.Join(";", completed.Select(item => item.ItemKey + " " + item.ItemName)));
                // Returning closes the scanner and leaves the app on its main activity.
                Assert.True(phone.Shows("activity ValreZo.MainActivity"), phone.Screen);
            });
        }

        [Theory]
        [InlineData(ActionTypeEnum.InternalWeb, "Start")]
        [InlineData(ActionTypeEnum.ExternalWeb, "StartExternal")]
        [InlineData(ActionTypeEnum.Navigate, "Create")]
        [InlineData(ActionTypeEnum.None, null)]
        public void GenericAction_GoesToItsKindOfTarget(ActionTypeEnum type, string expected)
        {
            // The four registrations are saved as a tuple, because ServiceProvider is shared by
            // the whole process and finally must restore them.
            var saved = (ServiceProvider.GetService<IWebViewContainer>(), ServiceProvider.GetService<IViewFactory>(), ServiceProvider.GetService<IAlertDialog>(), ServiceProvider.GetService<ILog>());
            try
            {
                ServiceProvider.RegisterService(typeof(IWebViewContainer), Fake.Of<IWebViewContainer>(out var web));
                // Fake.Of hands back a fake and its call recorder; the view factory fake returns a
                // fresh fake view for any request.
                ServiceProvider.RegisterService(typeof(IViewFactory), Fake.Of<IViewFactory>(out var views, (name, args) => Fake.Of<IView>(out _)));
                ServiceProvider.RegisterService(typeof(IAlertDialog), Fake.Of<IAlertDialog>(out _));
                ServiceProvider.RegisterService(typeof(ILog), Fake.Of<ILog>(out _));
                // Each case builds a tile that carries only an action type, the value "target" and
                // a title.
                var tile = new GenericActionView { Action = new ViewAction { ActionType = type, Value = "target" } };
                tile.NewTitle.Value = "Title";

                GenericGuiService.GenericActionOnClick(tile);

                // The calls to both fakes are merged; SingleOrDefault throws if the click made
                // more than one, and when it made none the expected name is null, as for None.
                var call = web.Calls.Concat(views.Calls).SingleOrDefault();
                Assert.Equal(expected, call.Name);
                // A web call carries a page model: the internal one keeps the title and allows
                // going back, while the external one has an empty title (hence the double space)
                // and does not.
                if (call.Args?[0] is WebViewContainerViewModel page)
                    Assert.Equal(type == ActionTypeEnum.InternalWeb ? "target Title True" : "target  False", $"{page.Url} {page.Title} {page.CanGoBack}");
                else if (call.Name != null)
                    Assert.Equal(new object[] { "target", null }, call.Args);
            }
            finally
            {
                ServiceProvider.RegisterService(typeof(IWebViewContainer), saved.Item1);
                ServiceProvider.RegisterService(typeof(IViewFactory), saved.Item2);
                ServiceProvider.RegisterService(typeof(IAlertDialog), saved.Item3);
                ServiceProvider.RegisterService(typeof(ILog), saved.Item4);
            }
        }
    }
}
