/*
 * Drives the club screens end to end on a simulated phone backed by a test server whose state each
 * test can seed or change before acting. A test builds a Phone, works the UI through Device taps,
 * list items and typing, and reads the rendered screen text. It then checks both what is shown and
 * the server's memberships, orders and payments. Shared helpers log a member in, open the clubs
 * page on all clubs or my clubs, finish a payment and read the listed club names off the screen.
 * ClubRulesTests checks the same search and category filter directly on ClubsGuiService, using a
 * hand-built ClubsViewModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android;
using BrideRia.Common.Services.Clubs;
using BrideRia.Common.ViewModels.Clubs;
using BrideRia.Models.MobileCategories;
using BrideRia.Models.MobileUserClubs;
using ValreZo.Tests.Start;
using Xunit;

namespace ValreZo.Tests.Jobs
{
    /// <summary>
    /// The club jobs from the app's start against the server replacement: the clubs page (search, all / my clubs, the
    /// category filter), a member's club, renewing, joining (the join form, the web payment), club points and club
    /// notifications.
    /// </summary>
    [Collection("ServiceProvider")]
    public class ClubsTests
    {
        /// <summary>
        /// The screen dump's first line while the main activity is in front; tests compare it with
        /// the start of the screen.
        /// </summary>
        const string Main = "activity ValreZo.MainActivity";

        /// <summary>Logs a seeded member in through the login sheet and waits for the main screen naming them.</summary>
        static void LogIn(Phone phone, string number = "0501234567", string answer = "Rex", string name = "Dana Levi")
        {
            phone.LogIn(number, answer);
            // Login counts as done once the main activity is in front and the member's name is
            // shown. The screen text is passed as the failure message.
            Assert.True(Device.WaitFor(() => Device.Screen().StartsWith(Main) && Device.Screen().Contains(name)), phone.Screen);
        }

        /// <summary>The clubs page (slide menu row 1 once logged in), on all clubs or on my clubs.</summary>
        static void OpenClubs(Phone phone, bool all)
        {
            // Once logged in, the clubs page is row 1 of the slide menu; as a guest it is row 2.
            Device.Item("ListSlideMenu", 1);
            Assert.True(phone.Shows("clubs_layout"), phone.Screen);
            Device.Tap(all ? "allClubsButton" : "favoritesClubsButton");
            Assert.True(phone.Shows(Main), phone.Screen);
        }

        /// <summary>
        /// Finish on the payment result: the app goes back to the main screen and a second later refreshes the joined club
        /// (AddClubSucceeded), which is waited for so that it stays inside the test.
        /// </summary>
        static void Finish(Phone phone)
        {
            var tapped = DateTime.UtcNow;
            Device.Tap("finish");
            // Both conditions must hold: more than 1.5 s since the tap and the main screen
            // showing. This gives half a second of margin over the one-second refresh.
            Assert.True(Device.WaitFor(() => DateTime.UtcNow - tapped > TimeSpan.FromSeconds(1.5) && Device.Screen().StartsWith(Main)), phone.Screen);
        }

        /// <summary>
        /// Takes the first quoted text on each text_club_name line, in on-screen order. For
        /// example, a line text_club_name TextView "Daldevo Club" yields Daldevo Club.
        /// </summary>
        static string[] Clubs(Phone phone) => phone.Screen.Split('\n').Where(line => line.Contains("text_club_name")).Select(line => line.Split('"')[1]).ToArray();

        [Fact]
        public void ClubsPage_ListsSearchesAndFiltersTheClubs_MyClubsBehindTheLogin()
        {
            using (var phone = new Phone())
            {
                Assert.True(phone.Shows(Main), phone.Screen);
                Device.Item("ListSlideMenu", 2);
                Assert.True(phone.Shows("Norvoria Readers"), phone.Screen);
                // Club images come from the test server's media path.
                Assert.Contains(phone.Address + "/media/club-003-10.svg", phone.Screen);
                Device.Tap("clubsRelative");
                // The search ignores case, so "GAR" matches both Gardedex clubs.
                Device.Type("text_search_clubs", "GAR");
                Assert.Equal(new[] { "Gardedex Friends", "Gardedex VIP" }, Clubs(phone));
                Device.Tap("filterRelative");
                Assert.True(phone.Shows("activity ValreZo.Clubs.FilterActivity"), phone.Screen);
                // Ticking the second category box leaves the food category shown in filterResult
                // and a single club.
                Device.Tap("checkBox", 1);
                Device.Tap("ok");
                Assert.True(phone.Shows("filterResult TextView \" Food\""), phone.Screen);
                Assert.Equal(new[] { "Daldevo Club" }, Clubs(phone));
                Device.Tap("favoritesClubsButton");
                // My clubs needs a login, so a guest gets the guest notice instead.
                Assert.True(phone.Shows("Title TextView \"You are connected as a guest\""), phone.Screen);
            }
        }

        [Fact]
        public void MyClub_ShowsValidityPointsCouponsAndCampaign_AndExtendsThroughTheForm()
        {
            using (var phone = new Phone())
            {
                // Fetched before login so that the test can check its ToDate after the extension.
                var membership = phone.State.Memberships.Single(m => m.MobileUserCode == "M1" && m.ChainCode == "001");
                LogIn(phone);
                OpenClubs(phone, all: false);
                Assert.Equal(new[] { "Gardedex Friends", "Daldevo Club" }, Clubs(phone));
                Device.Item("listView_clubs", 0);
                Assert.True(phone.Shows("moreDetails TextView \"Summer sale\""), phone.Screen);
                var screen = phone.Screen;
                // The member's club details show the validity date, a prompt for the points
                // balance, a coupon count of 1 and the segment.
                Assert.Contains("validity TextView \"Membership is valid until 31/12/2030 -\"", screen);
                Assert.Contains("aggregatePoints TextView \"Press for balance details.\"", screen);
                Assert.Contains("exercisePoint TextView \"1\"", screen);
                Assert.Contains("preferredSegmentText2 TextView \"Gold\"", screen);
                Device.Tap("pointsTypeBalanceDetailButton");
                Assert.True(phone.Shows("activity ValreZo.Clubs.ClubPointsActivity"), phone.Screen);
                Assert.Contains("clubImage ImageView image http", phone.Screen);
                Assert.Contains("clubDescription TextView \"Gardedex Friends\"\n        clubFreeText TextView \"Gardedex\"\n        totalPoints TextView \"12.5\"\n        pointsTypeDescription TextView \"Stars\"", phone.Screen);
                Device.Back();
                Device.Tap("exercisePointButton");
                // The coupon opens as a Code39 barcode.
                Assert.True(phone.Shows("SfBarcode Code39 \"C-001-1\""), phone.Screen);
                Device.Back();
                Assert.True(phone.Shows("activity ValreZo.Clubs.DetailsClubActivity"), phone.Screen);
                Device.Tap("certifications");
                Assert.True(phone.Shows("navigationBarTitle TextView \"Membership extension\""), phone.Screen);
                // The extension form asks for a birth date, picked in the date picker and
                // confirmed with Button1 before continuing.
                Device.Tap("dateBirth");
                Device.Type("DatePicker", "1990-05-13");
                Device.Tap("Button1");
                Device.Tap("payContinueButton");
                Assert.True(phone.Shows("successText TextView \"Loyalty plan purchase has succeeded!\""), phone.Screen);
                // Extending moves the end date on by one year, from 31/12/2030 to 31/12/2031, and
                // the order's customer holds the picked birth date.
                Assert.Equal(new DateTime(2031, 12, 31), membership.ToDate);
                Assert.Equal(new DateTime(1990, 5, 13), phone.State.Orders.Values.Single().Customer.BirthDate);
            }
        }

        [Fact]
        public void JoinPaidClub_FormThenWebPayment_MakesTheMembershipShownInMyClubs()
        {
            using (var phone = new Phone())
            {
                phone.State.ApprovalsLeft = 1;
                LogIn(phone);
                OpenClubs(phone, all: true);
                Device.Item("listView_clubs", 3);
                Assert.True(phone.Shows("activity ValreZo.Clubs.ConnectClub"), phone.Screen);
                Device.Tap("connect");
                Assert.True(phone.Shows("genderButton Button"), phone.Screen);
                // The form uses the left-to-right layout.
                Assert.Contains("@layout/AddClubDetailsLTRPage\n", phone.Screen);
                // The form's own checks: required fields (gender, city, the mailing consent) and then the regulations.
                Device.Tap("payContinueButton");
                Assert.Contains("toast \"Fill in the missing details\"", phone.Screen);
                // The city is typed into the fourth editText (index 3).
                Device.Type("editText", "Tel Aviv", 3);
                Device.Tap("mailingPermit");
                Device.Tap("payContinueButton");
                // Gender is still missing, so the form stops before the regulations check.
                Assert.DoesNotContain("Please confirm the regulations", phone.Screen);
                Device.Tap("genderButton");
                Device.Item("List", 1);
                // The twelve digits typed show as their first ten in the phone field.
                Device.Type("editText", "050123456789", 2);
                Device.Tap("payContinueButton");
                Assert.Contains("toast \"Please confirm the regulations terms and conditions\"", phone.Screen);
                Assert.Contains("editText EditText \"0501234567\"", phone.Screen);
                // An order exists already, but its customer has no city until the form passes all
                // its checks.
                var customer = phone.State.Orders.Values.Single().Customer;
                Assert.Empty(customer.City);
                Device.Tap("okTerms");
                Device.Tap("regulationText");
                // Tapping the regulations text opens the club's regulations page in the browser.
                Assert.Contains("opened android.intent.action.VIEW " + phone.Address + "/media/regulations-003", phone.Screen);
                Device.Tap("payContinueButton");
                // The payment page shows the club's price, 29.0 NIS.
                Assert.True(phone.Shows("money TextView \"29.0 NIS\""), phone.Screen);
                customer = phone.State.Orders.Values.Single().Customer;
                // Once the form passes, the customer carries gender 2, the typed city and the
                // mailing permit.
                Assert.Equal(("2", "Tel Aviv", true), (customer.Gender, customer.City, customer.PostalPermit));
                Device.Tap("okButton");
                Assert.True(phone.Shows("successText TextView \"Loyalty plan purchase has succeeded!\""), phone.Screen);
                // The server now holds a valid membership of this member in chain 003.
                Assert.True(phone.State.Memberships.Single(m => m.MobileUserCode == "M1" && m.ChainCode == "003").Valid);
                Finish(phone);
                Device.Tap("favoritesClubsButton");
                // Polls, because my clubs can show the new club only after the refresh.
                Assert.True(Device.WaitFor(() => Clubs(phone).Contains("Norvoria Readers")), phone.Screen);
            }
        }

        /// <summary>A free club is joined at once, with no payment; a paid one that the payment page leaves unpaid is not.</summary>
        [Fact]
        public void JoinClub_FreeAtOnce_PaidButUnpaidRefused()
        {
            using (var phone = new Phone())
            {
                // A second seeded member logs in with their own number and answer.
                LogIn(phone, "0527654321", "Haifa", "Noam Cohen");
                OpenClubs(phone, all: true);
                // Row 2 of all clubs is free: joining goes straight to success, and no payment is
                // recorded.
                Device.Item("listView_clubs", 2);
                Assert.True(phone.Shows("activity ValreZo.Clubs.ConnectClub"), phone.Screen);
                Device.Tap("connect");
                Assert.True(phone.Shows("payContinueButton"), phone.Screen);
                Device.Tap("payContinueButton");
                Assert.True(phone.Shows("successText TextView \"Loyalty plan purchase has succeeded!\""), phone.Screen);
                Assert.True(phone.State.Memberships.Single(m => m.MobileUserCode == "M2").Valid);
                Assert.Empty(phone.State.Payments);
                Finish(phone);
                OpenClubs(phone, all: true);
                // Row 1 is paid. Its payment is refused, so this member still has exactly one
                // membership.
                Device.Item("listView_clubs", 1);
                Assert.True(phone.Shows("activity ValreZo.Clubs.ConnectClub"), phone.Screen);
                Device.Tap("connect");
                Assert.True(phone.Shows("payContinueButton"), phone.Screen);
                Device.Tap("payContinueButton");
                Assert.True(phone.Shows("money TextView \"49.9 NIS\""), phone.Screen);
                Device.Tap("okButton");
                Assert.True(phone.Shows("Details11 TextView \"Transaction refused\""), phone.Screen);
                Assert.Single(phone.State.Memberships, m => m.MobileUserCode == "M2");
            }
        }

        /// <summary>
        /// A club leads to its details only while the server holds a valid membership (an expired one to joining, one made
        /// since the list loaded to the details); an outer club sends joining and extending to its own web pages.
        /// </summary>
        [Fact]
        public void ClubChoice_FollowsTheServersMembershipAndOuterClubsGoToTheBrowser()
        {
            using (var phone = new Phone())
            {
                // The member's chain 002 membership expired yesterday, so that club drops out of
                // my clubs.
                phone.State.Memberships.Single(m => m.MobileUserCode == "M1" && m.ChainCode == "002").ToDate = DateTime.Today.AddDays(-1);
                var outer = phone.State.Clubs.Single(c => c.ChainCode == "001" && c.ClubCode == "10");
                // Both chain 001 clubs become outer clubs, each with its own extend or join page.
                outer.ManageSubClubs = true;
                outer.ClubMembershipExtendPageLink = "https://gardedex.example/extend";
                var joinOuter = phone.State.Clubs.Single(c => c.ChainCode == "001" && c.ClubCode == "20");
                joinOuter.ManageSubClubs = true;
                joinOuter.ClubMembershipPurchasePageLink = "https://gardedex.example/join";
                LogIn(phone);
                OpenClubs(phone, all: false);
                // Only the club with a still valid membership is listed.
                Assert.Equal(new[] { "Gardedex Friends" }, Clubs(phone));
                Device.Item("listView_clubs", 0);
                Assert.True(phone.Shows("activity ValreZo.Clubs.DetailsClubActivity"), phone.Screen);
                Device.Tap("certifications");
                // Extending the outer club opens its extend page instead of the form.
                Assert.True(phone.Shows("opened android.intent.action.VIEW https://gardedex.example/extend"), phone.Screen);
                Device.Back();
                OpenClubs(phone, all: true);
                Device.Item("listView_clubs", 1);
                Assert.True(phone.Shows("activity ValreZo.Clubs.ConnectClub"), phone.Screen);
                Device.Tap("connect");
                // Joining the other outer club opens its join page in the browser.
                Assert.True(phone.Shows("opened android.intent.action.VIEW https://gardedex.example/join"), phone.Screen);
                Device.Back();
                Assert.True(phone.Shows(Main), phone.Screen);
                // Row 2 leads to joining.
                Device.Item("listView_clubs", 2);
                Assert.True(phone.Shows("activity ValreZo.Clubs.ConnectClub"), phone.Screen);
                Device.Back();
                Assert.True(phone.Shows(Main), phone.Screen);
                // Added straight to the server's state after the list loaded; row 3 then opens the
                // details.
                phone.State.Memberships.Add(new BrideRiaServer.Membership { MobileUserCode = "M1", ChainCode = "003", ClubCode = "10", FromDate = DateTime.Today, ToDate = DateTime.Today.AddYears(1) });
                Device.Item("listView_clubs", 3);
                Assert.True(phone.Shows("activity ValreZo.Clubs.DetailsClubActivity"), phone.Screen);
            }
        }

        [Fact]
        public void ClubPoints_WalletPageShowsTheBalancesByType()
        {
            using (var phone = new Phone())
            {
                LogIn(phone);
                // Row 3 of the slide menu is the wallet.
                Device.Item("ListSlideMenu", 3);
                Assert.True(phone.Shows("walletClubPointsRelative"), phone.Screen);
                Device.Tap("walletClubPointsRelative");
                Assert.True(phone.Shows("pointsTypeDescription TextView \"Coffee stamps\""), phone.Screen);
                // Each balance pairs its total with its points type: 350 Points and 7 Coffee
                // stamps.
                Assert.Contains("totalPoints TextView \"350\"\n            pointsTypeDescription TextView \"Points\"", phone.Screen);
                Assert.Contains("totalPoints TextView \"7\"\n            pointsTypeDescription TextView \"Coffee stamps\"", phone.Screen);
            }
        }

        [Fact]
        public void ClubNotifications_TurnedOffAndOnForOneClub()
        {
            using (var phone = new Phone())
            {
                LogIn(phone);
                // Row 5 lists a notification switch for each club.
                Device.Item("ListSlideMenu", 5);
                Assert.True(phone.Shows("choice_text TextView \"Daldevo Club\""), phone.Screen);
                var daldevo = phone.State.Memberships.Single(m => m.MobileUserCode == "M1" && m.ChainCode == "002");
                // Switch index 2 is Daldevo Club's. Only that membership's flag changes, while
                // chain 001's stays on.
                Device.Tap("choice_switcher", 2);
                Assert.True(Device.WaitFor(() => !daldevo.IsDeviceNotificationEnabled), phone.Screen);
                Assert.True(phone.State.Memberships.Single(m => m.MobileUserCode == "M1" && m.ChainCode == "001").IsDeviceNotificationEnabled);
                Device.Tap("choice_switcher", 2);
                Assert.True(Device.WaitFor(() => daldevo.IsDeviceNotificationEnabled), phone.Screen);
            }
        }
    }

    /// <summary>The clubs page's rules: the name search and the category filter, each over all clubs or the member's own.</summary>
    [Collection("ServiceProvider")]
    public class ClubRulesTests
    {
        /// <summary>
        /// Four clubs: the member holds the ones in categories 1 and 2, and not the ones in
        /// categories 1 and 3. The codes passed in are the ticked categories.
        /// </summary>
        static ClubsViewModel Page(params string[] selectedCategories)
        {
            TestServices.Register();
            MobileUserClubModel Club(string name, bool member, string category) => new MobileUserClubModel
            {
                ClubName = name, HasValidMembership = member,
                ClubCategories = new MobileCategoriesModel { Categories = new List<MobileCategoryModel> { new MobileCategoryModel { CategoryCode = category } } },
            };
            return new ClubsViewModel
            {
                ClubsList = new MobileUserClubsModel { MobileUserClubs = new List<MobileUserClubModel> { Club("Gardedex Friends", true, "1"), Club("Gardedex VIP", false, "1"), Club("Daldevo Club", true, "2"), Club("Norvoria Readers", false, "3") } },
                ClubCategoryViewModels = new[] { "1", "2", "3" }.Select(code => new ClubCategoryViewModel { CategoryModel = new MobileCategoryModel { CategoryCode = code }, IsShow = selectedCategories.Contains(code) }).ToList(),
            };
        }

        /// <summary>
        /// Club names in list order, joined by commas.
        /// </summary>
        static string Shown(ClubsViewModel page) => string.Join(", ", page.ClubsListSearch.MobileUserClubs.Select(club => club.ClubName));

        /// <summary>
        /// Matches part of the name in any case. "CLUB" among all clubs finds only Daldevo Club,
        /// "gardedex" among my clubs finds only the member's one, and empty text lists all my
        /// clubs.
        /// </summary>
        [Theory]
        [InlineData("CLUB", true, "Daldevo Club")]
        [InlineData("gardedex", false, "Gardedex Friends")]
        [InlineData("", false, "Gardedex Friends, Daldevo Club")]
        public void Search_FindsTheNamePartIgnoringCase_AmongAllOrMyClubs(string text, bool all, string shown)
        {
            // ShowAllClubs is static, so each case sets it before building the page.
            ClubsViewModel.ShowAllClubs = all;
            Assert.Equal(shown, Shown(new ClubsGuiService().SearchingClubs(text, Page())));
        }

        /// <summary>
        /// With nothing ticked, no club is filtered out. Ticking 1 and 3 keeps those categories'
        /// clubs, and my clubs narrows that to the member's one.
        /// </summary>
        [Theory]
        [InlineData(true, new string[0], "Gardedex Friends, Gardedex VIP, Daldevo Club, Norvoria Readers")]
        [InlineData(false, new string[0], "Gardedex Friends, Daldevo Club")]
        [InlineData(true, new[] { "1", "3" }, "Gardedex Friends, Gardedex VIP, Norvoria Readers")]
        [InlineData(false, new[] { "1", "3" }, "Gardedex Friends")]
        public void CategoryFilter_KeepsTheClubsOfTheChosenCategories_AmongAllOrMyClubs(bool all, string[] categories, string shown)
        {
            ClubsViewModel.ShowAllClubs = all;
            var page = new ClubsGuiService().FilterClubCategories(Page(categories));
            Assert.Equal(shown, Shown(page));
            // The page records the ticked categories in their order.
            Assert.Equal(categories, page.SelectedCategories.Select(category => category.CategoryModel.CategoryCode));
        }
    }
}
