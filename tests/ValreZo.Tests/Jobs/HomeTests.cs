using System;
using System.Collections.Generic;
using System.Linq;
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
        static void Tap(string id, int index = 0) => Device.Tap(id, index);

        /// <summary>The app as built for an app type (AppCache.ApplicationType is fixed at build time).</summary>
        static void AsApp(ApplicationTypeEnum type, Action<Phone> job)
        {
            var saved = AppCache.ApplicationType;
            AppCache.ApplicationType = type;
            try
            {
                using (var phone = new Phone())
                {
                    Assert.True(phone.Shows("activity ValreZo.MainActivity"), phone.Screen);
                    job(phone);
                }
            }
            finally
            {
                AppCache.ApplicationType = saved;
            }
        }

        /// <summary>Dana logs in from the bar's guest button; the app shows its success for four seconds.</summary>
        static void LogIn(Phone phone)
        {
            Tap("applicationModeUnknown");
            Device.Type("editText", "0501234567");
            Tap("connect");
            Assert.True(phone.Shows("first pet"), phone.Screen);
            Device.Type("editText", "Rex", 1);
            Tap("connect");
            Assert.True(Device.WaitFor(() => AppCache.HasMobileUserLoggedIn && Device.Dialogs.Count == 0 && Device.Top is MainActivity), phone.Screen);
        }

        static string LastOpened => Device.Run(() => Device.Opened.LastOrDefault()?.ToString());

        [Fact]
        public void WhiteLabelHome_EachTileActsThroughItsGenericAction()
        {
            AsApp(ApplicationTypeEnum.WhiteLabel, phone =>
            {
                Tap("homeCarousel");
                Assert.True(phone.Shows($"ViewContainer_WebView WebView url \"{phone.Address}/media/summer-sale.svg\""), phone.Screen);
                Assert.Contains("navigationBarTitle TextView \"Summer sale\"", phone.Screen);
                Device.Back();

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
                Assert.True(phone.Shows("Caption TextView \"Two for one\""), phone.Screen);
                Assert.Contains($"PreAdvertisming ImageView image {phone.Address}/media/ad-summer-preview.svg", phone.Screen);

                Device.Item("RecyclerView", 1);
                Assert.Equal($"android.intent.action.VIEW {phone.Address}/media/sale-s1-details.svg", LastOpened);

                Tap("Advertisming1Relative");
                Assert.True(phone.Shows($"videoView VideoView playing {phone.Address}/media/ad-summer.mp4"), phone.Screen);
            });
        }

        [Fact]
        public void SlideMenu_EachItemReachesItsTarget_AndClosingTheAppAsksFirst()
        {
            AsApp(ApplicationTypeEnum.Point, phone =>
            {
                void Menu(string title)
                {
                    Tap("startBarButton");
                    var screen = phone.Screen;
                    var rows = screen.Substring(screen.IndexOf("ListSlideMenu")).Split("MenuElement_Title_Item TextView ").Skip(1).Select(row => row.Split('"')[1]).ToList();
                    Device.Item("ListSlideMenu", rows.IndexOf(title));
                }

                Menu("About ");
                Assert.True(phone.Shows("activity ValreZo.About.AboutAppActivity"), phone.Screen);
                Device.Back();
                Menu("Loyalty plans");
                Assert.True(phone.Shows("Pager PagerView page 1 of 8"), phone.Screen);
                Menu("Messages");
                Assert.True(phone.Shows("You are connected as a guest"), phone.Screen);
                Tap("no");
                Menu("Login");
                Assert.True(phone.Shows("activity ValreZo.LogIn.LogInActivity"), phone.Screen);
                Device.Back();

                LogIn(phone);
                foreach (var (title, shown) in new[] { ("Messages", "page 2 of 8"), ("My wallet", "page 4 of 8"), ("User settings", "page 7 of 8"), ("Main menu", "page 0 of 8"), ("Gift card purchase", "activity ValreZo.Wallet.AddGiftCardBranchesActivity") })
                {
                    Menu(title);
                    Assert.True(phone.Shows(shown), title + "\n" + phone.Screen);
                }
                Device.Back();
                Menu("Log off");
                Tap("yes");
                Assert.True(Device.WaitFor(() => !AppCache.HasMobileUserLoggedIn && phone.Screen.Contains("\"Login\"")), phone.Screen);

                Device.Back();
                Assert.True(phone.Shows("Do you want to close the application?"), phone.Screen);
                Tap("yes");
                Assert.True(phone.Shows("no activity (the app is closed)"), phone.Screen);
            });
        }
    }
}
