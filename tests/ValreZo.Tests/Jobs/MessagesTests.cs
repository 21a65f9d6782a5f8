/*
 * Drives a simulated phone through the app's messages features and checks both the screen text and
 * the server-side state that the Phone fake keeps. SignedIn writes a token and user details into
 * the device folder and restarts the app. PushAndOpen sends a push and opens the one notification
 * it raises. The UI tests act through Device taps, typing and menu items, then poll with WaitFor
 * until the state catches up. The last two tests call FindMessage and DenyRequest directly, the
 * second against a loopback server.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Android;
using BrideRia.Common.Globals;
using BrideRia.Common.Services.Messages;
using BrideRia.Common.Services.NotificationRequest;
using BrideRia.Common.ViewModels;
using BrideRia.Common.ViewModels.Message;
using BrideRia.Models.MobileUserMailing;
using BrideRia.Models.Notification;
using BrideRia.ServiceInterface.UserManagement;
using BrideRiaServer;
using Jalnerio.aNative.Core.IO;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.Core.Models.MobileUsers.PendingBenefits;
using ValreZo.Tests.Core;
using ValreZo.Tests.Start;
using Xunit;

namespace ValreZo.Tests.Jobs
{
    /// <summary>
    /// Messages: the inbox page and its unread count, push registration, a pushed message opened from its notification,
    /// and a shop's till request answered on the verification view.
    /// </summary>
    [Collection("ServiceProvider")]
    public class MessagesTests
    {
        /// <summary>
        /// The first member in the fake's state; the tests read her server-side user record for the
        /// push token and biometric checks.
        /// </summary>
        static Member Dana(Phone phone) => phone.State.Members[0];

        /// <summary>
        /// Find returns null when no message has the code, so the callers' property reads would
        /// throw NullReferenceException for an absent code.
        /// </summary>
        static MobileUserMailingModel Mailing(Phone phone, string code) => phone.State.Messages.Find(m => m.MailingCode == code);

        /// <summary>Dana logs in from the slide menu; the menu then offers log off.</summary>
        static void LogIn(Phone phone)
        {
            phone.LogIn();
            Assert.True(phone.Shows("\"Log off\""), phone.Screen);
        }

        /// <summary>The app starts again with Dana signed in earlier: her token and details in its files, as its login leaves them.</summary>
        static void SignedIn(Phone phone, bool biometricConfirmed = false)
        {
            // Maps the token text for member M1 on this device in the fake's state; the same text
            // is written to AccessToken.txt below, so the restarted app presents a token the fake
            // knows.
            phone.State.Tokens["token-dana"] = new Token { Member = "M1", Device = Device.AndroidId };
            System.IO.File.WriteAllText(Path.Combine(Device.Folder, "AccessToken.txt"), "token-dana");
            // BiometricConfirmed is written as JSON true or false; only the fingerprint rows of
            // the till test pass true.
            System.IO.File.WriteAllText(Path.Combine(Device.Folder, "UserDetails.txt"), "{\"FirstName\":\"Dana\",\"LastName\":\"Levi\",\"CellularNumber\":\"0501234567\",\"BiometricConfirmed\":" + (biometricConfirmed ? "true}" : "false}"));
            // Restart makes the app read both files; reaching MainActivity shows it accepted them.
            phone.Restart();
            Assert.True(phone.Shows("activity ValreZo.MainActivity"), phone.Screen);
        }

        static void PushAndOpen(Phone phone, string message)
        {
            // The payload carries the string that State.Notify returned, under the "message" key.
            Device.Push(new Dictionary<string, string> { ["message"] = message });
            // Waits for exactly one notification, because Single on the next line throws if there
            // are more.
            Assert.True(Device.WaitFor(() => Device.Notifications.Count == 1), phone.Screen);
            Device.OpenNotification(Device.Notifications.Keys.Single());
        }

        [Fact]
        public void MessagesPage_SearchOpenCampaignFavouriteAndDeleteSelected()
        {
            using (var phone = new Phone())
            {
                LogIn(phone);
                // Menu item 2 opens the messages page; item 1 is used later only to leave the page
                // and come back.
                Device.Item("ListSlideMenu", 2);
                Assert.True(phone.Shows("Winter sale at Gardedex"), phone.Screen);
                Assert.Contains("senderName TextView \"Daldevo Club\"", phone.Screen);
                // The active variant of the messages tab icon is expected while the page is open;
                // the final checks expect the plain one.
                Assert.Contains("MessageImgBtn ImageView image tabbar_massage_active", phone.Screen);

                // The "coffee" search filters out the winter sale row; clearing it restores the
                // full list before rows are tapped by position.
                Device.Type("messageSearch", "coffee");
                Assert.DoesNotContain("Winter sale", phone.Screen);
                Device.Type("messageSearch", "");
                // Row 4 is expected to be MC1: opening it must mark it read, and its star must
                // mark it favourite, both seen in the fake state.
                Device.Tap("messageRelative", 4);
                Device.Tap("favorite", 4);
                Assert.True(Device.WaitFor(() => Mailing(phone, "MC1").MailingStatus == MobileUserMailingStatusEnum.Read && Mailing(phone, "MC1").IsFavorite), phone.Screen);

                // Row 0 opens a campaign; flipping it shows a coupon image loaded from an http
                // address, and coupon information opens the coupon details.
                Device.Tap("messageRelative", 0);
                Assert.True(phone.Shows("campaignHeadlineText TextView \"Up to 30% off coats\""), phone.Screen);
                Device.Tap("layoutFlip");
                Assert.Contains("couponImage ImageView image http", phone.Screen);
                Device.Tap("couponInformation");
                Assert.True(phone.Shows("couponTitle TextView \"Coat coupon\""), phone.Screen);
                // back leaves the coupon details, then campaignClose returns to the list.
                Device.Tap("back");
                Device.Tap("campaignClose");

                // Checking rows 1 and 2 changes the delete button to "Delete 2 Messages";
                // confirming must set MC3 and MC4 to Hidden in the state rather than remove them.
                Device.Tap("readCheckBox", 1);
                Device.Tap("readCheckBox", 2);
                Assert.Contains("\"Delete 2 Messages\"", phone.Screen);
                Device.Tap("messageDeleteRelative");
                Device.Tap("yes");
                Assert.True(Device.WaitFor(() => Mailing(phone, "MC3").MailingStatus == MobileUserMailingStatusEnum.Hidden && Mailing(phone, "MC4").MailingStatus == MobileUserMailingStatusEnum.Hidden), phone.Screen);

                // None is left unread: the bottom bar and the launcher badge show it when the page is entered again.
                Device.Item("ListSlideMenu", 1);
                Device.Item("ListSlideMenu", 2);
                // The trailing newline makes the match end at tabbar_massage, so the active
                // variant no longer satisfies it.
                Assert.True(phone.Shows("MessageImgBtn ImageView image tabbar_massage\n"), phone.Screen);
                Assert.DoesNotContain("asks you to", phone.Screen);
                Assert.Contains(Device.Broadcasts, i => i.Action == "android.intent.action.BADGE_COUNT_UPDATE");
            }
        }

        [Fact]
        public void PushToken_ReachesTheServer_WhenTheSignedInAppStarts()
        {
            using (var phone = new Phone())
            {
                // Firebase's data cleared: it issues the token anew on this start, now signed in.
                System.IO.File.Delete(Path.Combine(Device.Folder, "shared_prefs", "com.google.android.gms.appid.json"));
                SignedIn(phone);
                // The expected NotificationId is "fcm-" followed by the device's AndroidId;
                // finding it on Dana's server record shows the app posted the token after the
                // restart.
                Assert.True(Device.WaitFor(() => Dana(phone).User.NotificationId == "fcm-" + Device.AndroidId), phone.Screen);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void PushedMessage_OpensOnTheMessagesPage_FromARunningAppOrAColdStart(bool coldStart)
        {
            using (var phone = new Phone())
            {
                SignedIn(phone);
                // Notify stores a type 001 message for Dana in the state and returns the push
                // payload; its last argument is null here, while the till test passes "R" plus the
                // type.
                var message = phone.State.Notify(Dana(phone), "001", "001", "Gardedex", "Coats are back", null);
                // The coldStart row resets the device before the push, so opening the notification
                // has to start the app again.
                if (coldStart)
                    Device.Reset();
                PushAndOpen(phone, message);
                // The 20-second wait allows for that launch on a cold start.
                Assert.True(phone.Shows("detailsTv TextView \"Coats are back\"", 20000), phone.Screen);
                // Messages.Last is the message Notify just added; opening it from the notification
                // must mark it read.
                Assert.True(Device.WaitFor(() => phone.State.Messages.Last().MailingStatus == MobileUserMailingStatusEnum.Read), phone.Screen);
            }
        }

        [Theory]
        [InlineData("003", "1234", MailingConfirmationStatusEnum.Confirmed)]
        [InlineData("003", "finger", MailingConfirmationStatusEnum.Confirmed)]
        [InlineData("003", "9999", MailingConfirmationStatusEnum.Unknown)]
        [InlineData("004", "1234", MailingConfirmationStatusEnum.Confirmed)]
        [InlineData("006", "1234", MailingConfirmationStatusEnum.Confirmed)]
        [InlineData("007", "1234", MailingConfirmationStatusEnum.Confirmed)]
        [InlineData("005", "1234", MailingConfirmationStatusEnum.Confirmed)]
        [InlineData("007", "cancel", MailingConfirmationStatusEnum.NonConfirmed)]
        public void TillRequest_IsAnsweredOnTheVerificationView(string type, string answer, MailingConfirmationStatusEnum status)
        {
            using (var phone = new Phone())
            {
                // The fingerprint rows set BiometricConfirmed both in the app's file and on the
                // server user.
                SignedIn(phone, answer == "finger");
                Dana(phone).User.BiometricConfirmed = answer == "finger";
                phone.State.ApprovalsLeft = 1;
                // The pending benefit's code "R004" equals the code passed to Notify below, and
                // its receiver's number matches the one written to UserDetails.txt.
                if (type == "004")
                    phone.State.PendingBenefits.Add(new MobileUserPendingBenefitsModel { BenefitCode = "R" + type, ChainCode = "001", BenefitExtraData = "7290000000002#2222", Receiver = new BrideRiaUser { CellularNumber = "0501234567" }, BenefitStatus = BenefitStatusEnum.Pending });
                PushAndOpen(phone, phone.State.Notify(Dana(phone), type, "001", "Gardedex", "Gardedex branch 12 asks", "R" + type));
                // Taken right after the push, so it is the request just sent; the final wait polls
                // this same object, so it passes only if the state updates it in place.
                var request = phone.State.Messages.Last();

                Assert.True(phone.Shows("activity ValreZo.Notification.VerificationRequestActivity"), phone.Screen);
                if (answer == "finger")
                {
                    // Waits until the app has attached a fingerprint listener before simulating a
                    // successful touch.
                    Device.WaitFor(() => Device.Fingerprint.Listener != null);
                    Device.Finger(true);
                }
                else if (answer != "cancel")
                    Device.Type("editText", answer);
                Assert.True(phone.Shows("okButton"), phone.Screen);
                // The cancel row taps cancelButton without typing a code; every other row types a
                // code or uses the fingerprint, then taps okButton.
                Device.Tap(answer == "cancel" ? "cancelButton" : "okButton");
                // Types 005 and 007, when not cancelled, go on to a card screen showing only the
                // last four digits, and picking amount row 0 completes the answer.
                if ((type == "005" || type == "007") && answer != "cancel")
                {
                    Assert.True(phone.Shows("creditCardNumber TextView \"XXXX-XXXX-XXXX-4242\""), phone.Screen);
                    Device.Item("amountListView", 0);
                }
                // The wrong code 9999 must show the failure text and leave the status Unknown.
                if (status == MailingConfirmationStatusEnum.Unknown)
                    Assert.True(phone.Shows(VerificationRequestViewModel.VerificationFaild.DisplayValue), phone.Screen);
                Assert.True(Device.WaitFor(() => request.ConfirmationStatus == status), phone.Screen);
            }
        }

        [Theory]
        [InlineData("MC2", "MC2")]
        [InlineData("CMP1", "MC5")]
        [InlineData("MC9", null)]
        public void FindMessage_ByMailingCode_ThenByCampaignCode(string code, string found)
        {
            // Two messages: MC2 with an empty campaign code and MC5 with campaign code CMP1.
            var viewModel = new MessagesViewModel { MessageViewModelList = new[] { "MC2", "MC5" }.Select(c => new MobileUserMailingViewModel(new MobileUserMailingModel { MailingCode = c, CampaignCode = c == "MC5" ? "CMP1" : "" })).ToList() };

            // Trace: "MC2" matches a mailing code; "CMP1" matches no mailing code but does match
            // MC5's campaign code, so MC5 is returned; "MC9" matches neither, giving false and a
            // null message.
            Assert.Equal(found != null, MessagesGuiService.FindMessage(code, viewModel, out var message));
            Assert.Equal(found, message?.MailingCode);
            // A null view model gives false rather than an exception.
            Assert.False(MessagesGuiService.FindMessage(code, null, out _));
        }

        [Theory]
        [InlineData("003", "CancelAuthenticationRequest")]
        [InlineData("006", "DenyPaymentRequest")]
        [InlineData("004", null)]
        public void DenyRequest_TellsTheServerByMailingType(string type, string method)
        {
            using (var server = new LoopbackServer())
            {
                // File and log fakes are registered before the call; the file fake starts with no
                // files.
                ServiceProvider.RegisterService(typeof(IFile), Fake.Of<IFile>(out _, (name, args) => Fake.Files(new Dictionary<string, string>(), name, args)));
                ServiceProvider.RegisterService(typeof(ILog), Fake.Of<ILog>(out _));
                // The API base points at the loopback server, so the path DenyRequest posts to can
                // be read from its request list.
                Global.ApiAddress = server.Address + "/api";

                new VerificationRequestGuiService().DenyRequest(new NotificationMessage { MailingType = type, RandomMailingCode = "R1" });

                // SpinUntil gives false when nothing arrives within 500 ms, which is the expected
                // result for type 004.
                Assert.Equal(method != null, SpinWait.SpinUntil(() => server.Requests.Count > 0, 500));
                if (method != null)
                    Assert.Equal("/api/PosAuthentication/" + method, server.Requests.Single().Url);
            }
        }
    }
}
