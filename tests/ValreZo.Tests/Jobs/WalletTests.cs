/*
 * Runs the wallet's jobs end to end through the simulated device and the server replacement's
 * state, which each test seeds before logging in and inspects afterwards, then tests the rules
 * those jobs depend on one at a time. Every flow test creates its own Phone, logs in, waits for
 * the main screen with OnMain and opens a wallet page from the slide menu. The seeded state
 * decides what the server answers: ApprovalsLeft = 1 lets one payment through, while leaving it
 * unset makes billing refuse. Values reads the quoted texts of one view id from the screen dump,
 * in screen order, so lists can be compared as arrays. The last tests call the landing address
 * check, the amount filter and the coupon search directly.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Android;
using BrideRia.Common.Services.Wallet;
using BrideRia.Common.ViewModels.Wallet;
using BrideRia.Models.CrosPay;
using BrideRia.Models.MobileUserClubs;
using BrideRia.Models.Payments;
using BrideRia.Models.Wallet;
using BrideRia.ServiceInterface.UserManagement;
using BrideRiaServer;
using Jalnerio.Core.Models.MobileUsers.PendingBenefits;
using ValreZo.Tests.Start;
using ValreZo.Wallet;
using ValreZo.WebPayment;
using Xunit;

namespace ValreZo.Tests.Jobs
{
    /// <summary>
    /// The wallet jobs from the app's start, logged in as Dana: gift cards (list, add, buy, transfer), credit cards, coupons
    /// and the web payment; then the rules they rest on.
    /// </summary>
    [Collection("ServiceProvider")]
    public class WalletTests
    {
        /// <summary>
        /// The main activity's dump begins with this line; a dialog is dumped ahead of it, as the
        /// coupon test's split on it shows, so a StartsWith check fails while a dialog is open.
        /// </summary>
        private const string Main = "activity ValreZo.MainActivity";

        private static void LogIn(Phone phone)
        {
            // Logging in is finished only once the menu shows the member's name and the Log off
            // row.
            phone.LogIn();
            Assert.True(OnMain(screen => screen.Contains("Dana Levi") && screen.Contains("\"Log off\"")), phone.Screen);
        }

        /// <summary>Waits for the main screen with no dialog over it, and ready.</summary>
        private static bool OnMain(Func<string, bool> ready) => Device.WaitFor(() => Device.Screen() is var screen && screen.StartsWith(Main) && ready(screen));

        /// <summary>The wallet (slide menu row 3 once logged in) on one of its pages.</summary>
        private static void OpenWallet(Phone phone, string tab = null, string page = "walletGiftCards")
        {
            // The wallet always opens on its gift card page, so that layout is awaited before any
            // tab is tapped.
            Device.Item("ListSlideMenu", 3);
            Assert.True(OnMain(screen => screen.Contains("@layout/walletGiftCards")), phone.Screen);
            // With no tab given, the second wait checks the gift card page again.
            if (tab != null)
                Device.Tap(tab);
            Assert.True(OnMain(screen => screen.Contains("@layout/" + page)), phone.Screen);
        }

        /// <summary>
        /// Captures what lies between the quotes after "&lt;id&gt; TextView "; a dump line balence
        /// TextView "150.0" yields "150.0" for the id balence.
        /// </summary>
        private static string[] Values(string screen, string id) => Regex.Matches(screen, id + " TextView \"([^\"]*)\"").Select(m => m.Groups[1].Value).ToArray();

        /// <summary>
        /// The serial number is the card number from index 9 on, so "7290000000008" gets "0008";
        /// the owner is "M1", the same owner the add test expects on the member's cards.
        /// </summary>
        private static GiftCard Card(string number, decimal balance, DateTime expiration, bool pending = false) => new GiftCard
        {
            CardNumber = number, SerialNumber = number.Substring(9), MoneyBalance = balance, ChainCode = "001", Status = CrossPayCardStatusEnum.Active,
            ExpirationDate = expiration, Owner = "M1", IsPendingBenefit = pending,
        };

        [Fact]
        public void GiftCards_ListsExpiredFirstThenByBalance_AndTheFourTabsSwitchPages()
        {
            using (var phone = new Phone())
            {
                phone.State.GiftCards.Add(Card("7290000000008", 20, new DateTime(2030, 1, 1)));
                phone.State.GiftCards.Add(Card("7290000000009", 500, DateTime.Today.AddDays(-1)));
                LogIn(phone);
                OpenWallet(phone);
                // The expired card comes first despite its date, then the rest by balance from
                // high to low, so 150 (the server's own card) sits above 20.
                Assert.Equal(new[] { "7290000000009", "7290000000001", "7290000000008" }, Values(phone.Screen, "cardNumber"));
                Assert.Equal(new[] { "500.0", "150.0", "20.0" }, Values(phone.Screen, "balence"));
                Assert.Contains("creditCardImage ImageView image http", phone.Screen);
                // Left to right (English): the pages and their rows take the layouts without the _RTL suffix.
                Assert.Contains("@layout/walletGiftCards\n", phone.Screen);
                // Rows as well as pages are checked, and each match ends at the newline so an _RTL
                // name cannot pass.
                Assert.Contains("@layout/walletGiftCardsLine\n", phone.Screen);

                // Each of the four tabs swaps the page layout; the last tap returns to gift cards.
                Device.Tap("walletClubPointsRelative");
                Assert.True(phone.Shows("totalPoints TextView \"350\""), phone.Screen);
                Assert.Contains("clubImageLogo ImageView image http", phone.Screen);
                Assert.Contains("@layout/walletClubPoints\n", phone.Screen);
                Assert.Contains("@layout/walletClubPointsLine\n", phone.Screen);
                Device.Tap("walletSalesCouponsRelative");
                Assert.True(phone.Shows("@layout/wallet_sales_coupons"), phone.Screen);
                Device.Tap("wallet_credit_cards_current");
                Assert.True(phone.Shows("@layout/wallet_creditcards"), phone.Screen);
                Assert.Contains("@layout/WalletCreditCardsLine\n", phone.Screen);
                Device.Tap("walletGiftCardsRelative");
                Assert.True(phone.Shows("@layout/walletGiftCards"), phone.Screen);
            }
        }

        [Fact]
        public void AddExistentGiftCard_ThroughTheChosenChain_ValidatesAndListsTheCard()
        {
            using (var phone = new Phone())
            {
                LogIn(phone);
                OpenWallet(phone);
                Device.Tap("walletAddGiftCard");
                Assert.True(phone.Shows("viewAddGiftCardRowItem_TextViewName TextView \"Gardedex\""), phone.Screen);
                // Typing in capitals leaves the one chain whose name matches, so the search
                // ignores case.
                Device.Type("branchesSearch", "NOR");
                Assert.Equal(new[] { "Norvoria" }, Values(phone.Screen, "viewAddGiftCardRowItem_TextViewName"));
                Device.Item("addgiftcard_srt_branches", 0);
                Assert.True(phone.Shows("activity ValreZo.Wallet.AddGiftCardActivity"), phone.Screen);

                // With only the card number filled in, the serial number is reported invalid; the
                // second field (index 1) takes the serial.
                Device.Type("editText", "7290000000003", 0);
                Device.Tap("addgiftcardButton_AddCard");
                Assert.True(phone.Shows("errorText TextView \"Serial number - Invalid\""), phone.Screen);
                Device.Type("editText", "3333", 1);
                Device.Tap("addgiftcardButton_AddCard");
                Assert.True(phone.Shows("activity ValreZo.Wallet.SuccessAddGiftCardActivity"), phone.Screen);
                // Adding the card assigns it to the logged-in member on the server.
                Assert.Equal("M1", phone.State.GiftCards.Single(card => card.CardNumber == "7290000000003").Owner);
                Device.Tap("viewGiftCard");
                Assert.True(phone.Shows("cardNumber TextView \"7290000000003\""), phone.Screen);
            }
        }

        /// <summary>From the menu's "Gift card purchase": unpaid (billing's default) refused, then paid once the test sets it.</summary>
        [Fact]
        public void BuyGiftCard_ForMe_RefusedUnpaid_ThenPaidAndInTheWallet()
        {
            using (var phone = new Phone())
            {
                LogIn(phone);
                // Row 4 of the logged-in menu is gift card purchase.
                Device.Item("ListSlideMenu", 4);
                Assert.True(phone.Shows("viewAddGiftCardRowItem_TextViewName TextView \"Gardedex\""), phone.Screen);
                Assert.Contains("viewAddGiftCardRowItem_ImageViewLogo ImageView image http", phone.Screen);
                Device.Item("addgiftcard_srt_branches", 0);
                Assert.True(phone.Shows("activity ValreZo.Wallet.PreBuyGiftCardActivity"), phone.Screen);
                // The amount filter refuses the key that would go past 1000: "120" followed by "0"
                // gives 1200, so the field keeps "120".
                Device.Type("editText", "1200", 0);
                Assert.Contains("editText EditText \"120\"", phone.Screen);
                Device.Tap("continueButton");
                Assert.True(phone.Shows("money TextView \"120 NIS\""), phone.Screen);
                Device.Tap("okButton");
                // With no approvals left, billing refuses; the payment screen stays open and the
                // member still owns only the card they had before.
                Assert.True(phone.Shows("Details11 TextView \"Transaction refused\""), phone.Screen);
                Assert.True(phone.Shows("activity ValreZo.WebPayment.PreWebPaymantActivity"), phone.Screen);
                Assert.Single(phone.State.GiftCards, card => card.Owner == "M1");

                // One approval is allowed, and the same payment screen is tried again.
                phone.State.ApprovalsLeft = 1;
                Device.Tap("okButton");
                Assert.True(phone.Shows("successText TextView \"Gift card purchase has succeeded\""), phone.Screen);
                Assert.Contains("faildRelative RelativeLayout (gone)", phone.Screen);
                Device.Tap("finish");
                Assert.True(OnMain(screen => Values(screen, "balence").Contains("120.0")), phone.Screen);
                // A card bought for oneself is not a pending gift.
                Assert.False(phone.State.GiftCards.Single(card => card.Owner == "M1" && card.MoneyBalance == 120).IsPendingBenefit);
            }
        }

        [Fact]
        public void BuyGiftCard_ForAFriendFromTheContacts_PaysAndLeavesAPendingGift()
        {
            using (var phone = new Phone())
            {
                // Puts a contact in the device's address book for the contacts picker.
                AndroidDevice.Program.Do("contact Noam Cohen 052-765-4321");
                phone.State.ApprovalsLeft = 1;
                LogIn(phone);
                OpenWallet(phone);
                Device.Tap("walletBuyGiftCard");
                Device.Item("addgiftcard_srt_branches", 1);
                Assert.True(phone.Shows("activity ValreZo.Wallet.PreBuyGiftCardActivity"), phone.Screen);
                Device.Type("editText", "80", 0);
                // The friend fields stay hidden until the friend option is chosen.
                Assert.Contains("forFriendLayout RelativeLayout (gone)", phone.Screen);
                Device.Tap("forFriend");
                Device.Tap("contacts");
                Device.Item("contacts", 0);
                Device.Tap("continueButton");
                Assert.True(phone.Shows("The gift will be sent to: Noam Cohen"), phone.Screen);
                Device.Tap("yes");
                Assert.True(phone.Shows("activity ValreZo.Wallet.BuyGiftCardBlessingActivity"), phone.Screen);
                Device.Type("buy_gift_card_sru_Blessing_freeText", "Happy birthday");
                Device.Tap("buy_gift_card_sru_Blessing_PurchaseButton");
                Assert.True(phone.Shows("money TextView \"80 NIS\""), phone.Screen);
                Device.Tap("okButton");
                Assert.True(phone.Shows("successText TextView \"Gift card purchase has succeeded\""), phone.Screen);

                // Exactly one pending gift is recorded, for chain 003, with the contact's number
                // stripped of dashes, the contact's name and the blessing text.
                var gift = phone.State.PendingBenefits.Single();
                Assert.Equal(("003", "0527654321", "Noam Cohen", "Happy birthday"), (gift.ChainCode, gift.Receiver.CellularNumber, gift.To, gift.FreeText));
                Device.Tap("finish");
                // While the gift is pending the bought card is listed in the buyer's wallet.
                Assert.True(phone.Shows("balence TextView \"80.0\""), phone.Screen);
            }
        }

        [Fact]
        public void PendingGift_GoesToAnotherReceiver_ThenItsMoneyBackToTheWallet()
        {
            using (var phone = new Phone())
            {
                // A pending card is linked to its gift through BenefitExtraData, written as card
                // number, '#' and serial.
                phone.State.GiftCards.Add(Card("7290000000005", 80, new DateTime(2030, 1, 1), pending: true));
                var gift = new MobileUserPendingBenefitsModel
                {
                    ChainCode = "001", BenefitType = BenefitTypeEnum.GiftCard, BenefitExtraData = "7290000000005#0005", Buyer = phone.State.Members[0].User,
                    Receiver = new BrideRiaUser { CellularNumber = "0527654321" }, To = "Noam", BenefitStatus = BenefitStatusEnum.Pending,
                };
                phone.State.PendingBenefits.Add(gift);
                LogIn(phone);
                OpenWallet(phone);
                // Row 1 is the pending card: by balance, 150 on the server's card outranks 80.
                Device.Tap("frameWalletGiftCards", 1);
                Assert.True(phone.Shows("A gift card is waiting for-Noam"), phone.Screen);
                Device.Tap("yes");
                Assert.True(phone.Shows("activity ValreZo.Wallet.BenefitGiftCardActivity"), phone.Screen);
                // The new receiver's number goes into the second edit field; a number with no
                // account asks before going on.
                Device.Type("editText", "0541234567", 1);
                Device.Tap("continueButton");
                Assert.True(phone.Shows("The recipient is not registered"), phone.Screen);
                Device.Tap("yes");
                Assert.True(phone.Shows("activity ValreZo.Wallet.BenefitGiftCardBlessingActivity"), phone.Screen);
                Device.Type("editText", "Avi", 0);
                Device.Tap("buy_gift_card_sru_Blessing_PurchaseButton");
                Assert.True(phone.Shows("The gift was transferred to Avi"), phone.Screen);
                // The server's benefit record is changed in place to the new receiver and name.
                Assert.Equal(("0541234567", "Avi"), (gift.Receiver.CellularNumber, gift.To));

                // After the transfer the wallet reloads; the settle and the second wait let the
                // reloaded list, still two cards, appear before the next tap.
                Assert.True(OnMain(screen => true), phone.Screen);
                Device.Settle(300);
                Assert.True(OnMain(screen => Values(screen, "cardNumber").Length == 2), phone.Screen);
                Device.Tap("frameWalletGiftCards", 1);
                Assert.True(phone.Shows("Move to the wallet"), phone.Screen);
                // Declining the move to the wallet brings up an approval prompt, and approving it
                // cancels the gift and turns the card into a normal one.
                Device.Tap("no");
                Assert.True(phone.Shows("yes TextView \"Approval\""), phone.Screen);
                Device.Tap("yes");
                Assert.True(Device.WaitFor(() => gift.BenefitStatus == BenefitStatusEnum.Cancelled), phone.Screen);
                Assert.False(phone.State.GiftCards.Single(card => card.CardNumber == "7290000000005").IsPendingBenefit);
            }
        }

        [Fact]
        public void CreditCards_AddAfterPinAndIdentityNumberThroughThePaidPage_ThenDelete()
        {
            using (var phone = new Phone())
            {
                // With no identity number on file, the flow asks for one after the PIN.
                phone.State.Members[0].User.IdentityNumber = null;
                phone.State.ApprovalsLeft = 1;
                LogIn(phone);
                OpenWallet(phone, "walletCreditCardsRelative", "wallet_creditcards");
                Device.Tap("addCreditCards");
                Device.Type("pinCode", "1234");
                Device.Tap("pinCodeOK");
                Assert.True(phone.Shows("activity ValreZo.IdentityNumber.IdentityNumberActivity"), phone.Screen);
                Device.Type("editText", "000000018");
                Device.Tap("saveButton");
                Assert.True(phone.Shows("activity ValreZo.WebPayment.PreWebAuthorizationPaymantActivity"), phone.Screen);
                Assert.Equal("000000018", phone.State.Members[0].User.IdentityNumber);
                // With one approval, saving on the authorization page adds a card, and the list
                // grows to two.
                Device.Tap("save_medusa_info");
                Assert.True(OnMain(screen => Values(screen, "cardNumber").Length == 2), phone.Screen);
                var added = phone.State.CreditCards.Last();
                // The server's newest card is listed second.
                Assert.Equal(added.CardNumber, Values(phone.Screen, "cardNumber")[1]);

                Device.Tap("editCreditCards");
                // Row 0 is the card that was there before, so once it is removed only the added
                // card is left on the screen and on the server.
                Device.Tap("creditCardRelative", 0);
                Assert.True(phone.Shows("yes TextView \"Remove credit card\""), phone.Screen);
                Device.Tap("yes");
                Assert.True(OnMain(screen => Values(screen, "cardNumber").SequenceEqual(new[] { added.CardNumber })), phone.Screen);
                Assert.Equal(new[] { added }, phone.State.CreditCards);
            }
        }

        [Fact]
        public void Coupons_ShowBarcodes_EnlargeOnTap_AndNarrowBySearchAndClub()
        {
            using (var phone = new Phone())
            {
                LogIn(phone);
                OpenWallet(phone, "walletSalesCouponsRelative", "wallet_sales_coupons");
                // Each coupon shows its code as a Code39 barcode.
                Assert.True(phone.Shows("SfBarcode Code39 \"C-002-1\""), phone.Screen);
                Assert.Contains("SfBarcode Code39 \"C-001-1\"", phone.Screen);
                Device.Tap("wallet_sales_coupons_adapter_relative", 1);
                Assert.True(phone.Shows("dialog Android.App.AlertDialog"), phone.Screen);
                // Tapping a coupon opens a dialog with its barcode; the part of the dump before
                // the main activity line is that dialog.
                Assert.Contains("SfBarcode Code39 \"C-002-1\"", phone.Screen.Split(Main)[0]);
                Device.Back();

                // Search matches the details text; clearing it restores the full list before the
                // club filter is tried.
                Device.Type("wallet_sales_coupons_search_edit", "200 NIS");
                Assert.Equal(new[] { "On purchases over 200 NIS" }, Values(phone.Screen, "wallet_sales_coupons_adapter_details"));
                Device.Type("wallet_sales_coupons_search_edit", "");
                Device.Tap("wallet_sales_coupons_filter_relative");
                Assert.True(phone.Shows("filterName TextView \"Daldevo Club\""), phone.Screen);
                // Checkbox 2 selects one club, and only that club's coupon remains.
                Device.Tap("checkBox", 2);
                Device.Tap("ok");
                Assert.True(phone.Shows("wallet_sales_coupons_filter_result2 TextView \" Daldevo Club\""), phone.Screen);
                Assert.Equal(new[] { "Any size" }, Values(phone.Screen, "wallet_sales_coupons_adapter_details"));
            }
        }

        /// <summary>Billing unpaid (no test approval): the hosted page lands on the unsuccessful address and nothing is added.</summary>
        [Fact]
        public void WebPayment_Unpaid_ShowsTheRefusalAndAddsNoCard()
        {
            using (var phone = new Phone())
            {
                LogIn(phone);
                OpenWallet(phone, "walletCreditCardsRelative", "wallet_creditcards");
                Device.Tap("addCreditCards");
                Device.Type("pinCode", "1234");
                Device.Tap("pinCodeOK");
                Assert.True(phone.Shows("activity ValreZo.WebPayment.PreWebAuthorizationPaymantActivity"), phone.Screen);
                Device.Tap("save_medusa_info");
                Assert.True(phone.Shows("Details11 TextView \"Transaction refused\""), phone.Screen);
                // The server records the payment as refused, and the credit card list keeps only
                // its seeded card.
                Assert.True(phone.State.Payments.Values.Single().Refused);
                Assert.Single(phone.State.CreditCards);
            }
        }

        [Theory]
        [InlineData("https://SuccessfullInitializingLandingPage?PelecardTransactionId=P1&PelecardStatusCode=000&Token=T", true)]
        [InlineData("HTTPS://unsuccessfullinitializinglandingpage/?PelecardTransactionId=P1&PelecardStatusCode=004&Token=", false)]
        [InlineData("http://127.0.0.1:5080/payment/P1?PelecardTransactionId=P1&PelecardStatusCode=000", null)]
        public void WebPaymentPage_CompletesOnlyOnALandingAddress(string url, bool? success)
        {
            WebPaymentTransactionRespons completed = null;

            // Only a landing address is intercepted, whatever the case of its host and with or
            // without a trailing slash; the success address reports success and the failure
            // address reports failure, each with the transaction id from the query, while any
            // other address loads normally and reports nothing.
            Assert.Equal(success != null, new WebPaymantActivity.WebPaymentClient(response => completed = response).ShouldOverrideUrlLoading(null, url));

            Assert.Equal(success, completed?.IsSuccess);
            Assert.Equal(success == null ? null : "P1", completed?.PelecardTransactionId);
        }

        /// <summary>The field's text as a filter is given it.</summary>
        private sealed class Typed : Java.Lang.Object, global::Android.Text.ISpanned
        {
            private readonly string text;
            public Typed(string text) { this.text = text; }
            public override string ToString() => text;
        }

        /// <summary>
        /// The key is added at the end of the typed text: "100"+"0" makes 1000 and passes;
        /// "100"+"1" makes 1001 and "1000"+"0" makes 10000, both over the limit; ""+"0" makes 0,
        /// below 1; "12.34"+"5" would give a third decimal; "12."+"." would give a second point; a
        /// leading "." is allowed.
        /// </summary>
        [Theory]
        [InlineData("100", "0", true)]
        [InlineData("100", "1", false)]
        [InlineData("", "0", false)]
        [InlineData("1000", "0", false)]
        [InlineData("12.3", "4", true)]
        [InlineData("12.34", "5", false)]
        [InlineData("12.", ".", false)]
        [InlineData("", ".", true)]
        public void GiftCardAmount_KeysKeepItBetween1And1000WithTwoDecimals(string typed, string key, bool accepted)
        {
            // Source is the one-character key (0 to 1), inserted at the end of the current text
            // (dstart = dend = its length).
            var result = new PreBuyGiftCardActivity.PriceFilter(1f, 1000f).FilterFormatted(new Java.Lang.String(key), 0, 1, new Typed(typed), typed.Length, typed.Length);

            // Following the Android InputFilter rule, null means the key is taken unchanged.
            Assert.Equal(accepted, result == null);
        }

        /// <summary>
        /// Both coupons share the title "Coffee", so "coffee" matching nothing shows the title is
        /// not searched; "c-00" matching both codes and "FREE" matching one details text show case
        /// is ignored, and empty text keeps everything.
        /// </summary>
        [Theory]
        [InlineData("c-00", "C-001,C-002")]
        [InlineData("FREE", "C-002")]
        [InlineData("", "C-001,C-002")]
        [InlineData("coffee", "")]
        public void CouponSearch_MatchesCodeOrDetailsIgnoringCase(string text, string codes)
        {
            var viewModel = new WalletSalesCouponsViewModel();
            var club = new MobileUserClubModel();
            viewModel.walletSalesCouponViewModels.Add(new WalletSalesCouponViewModel(new WalletSalesCouponsPerItem { CouponCode = "C-001", Details = "20 off", Title = "Coffee" }, club));
            viewModel.walletSalesCouponViewModels.Add(new WalletSalesCouponViewModel(new WalletSalesCouponsPerItem { CouponCode = "C-002", Details = "A free cake", Title = "Coffee" }, club));

            var result = new WalletCouponsGuiService().SearchingCoupon(viewModel, text);

            Assert.Equal(codes, string.Join(",", result.walletSalesCouponSearchViewModels.Select(coupon => coupon.Coupon.CouponCode)));
        }
    }
}
