/*
 * Tests AppCache against recording fakes placed in the shared ServiceProvider. File reads and
 * writes go to an in-memory dictionary, and the alert and shell fakes record their calls so tests
 * can count them. The constructor registers the fakes and starts HttpClient signed out. Dispose
 * clears HttpClient's static token again, because those statics outlive a single test. The
 * "ServiceProvider" collection keeps xUnit from running this class alongside other classes that
 * replace the same global registrations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrideRia.Common.Globals;
using BrideRia.ServiceInterface.UserManagement;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.IO;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using ValreZo.Tests.Core;
using Xunit;
using HttpClient = Jalnerio.aNative.Core.Http.HttpClient;

namespace ValreZo.Tests.Common
{
    /// <summary>
    /// AppCache: the white-label configuration, the member saved on the device, the log-in gate and
    /// log-off.
    /// </summary>
    [Collection("ServiceProvider")]
    public class AppCacheTests : IDisposable
    {
        /// <summary>
        /// Device storage keyed by file name. The IFile fake reads and writes it, so a test can
        /// inspect or edit what AppCache saved.
        /// </summary>
        private readonly Dictionary<string, string> files = new Dictionary<string, string>();
        /// <summary>
        /// Each fake's Calls list lets tests count alerts, new-message indicator updates and
        /// restarts.
        /// </summary>
        private readonly Fake alert, brideRiaShell, shell;

        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets fresh fakes and an empty
        /// files dictionary.
        /// </summary>
        public AppCacheTests()
        {
            ServiceProvider.RegisterService(typeof(IFile), Fake.Of<IFile>(out _, (name, args) => Fake.Files(files, name, args)));
            ServiceProvider.RegisterService(typeof(ILog), Fake.Of<ILog>(out _));
            ServiceProvider.RegisterService(typeof(IAlertDialog), Fake.Of<IAlertDialog>(out alert));
            ServiceProvider.RegisterService(typeof(IBrideRiaAppShell), Fake.Of<IBrideRiaAppShell>(out brideRiaShell));
            ServiceProvider.RegisterService(typeof(IAppShell), Fake.Of<IAppShell>(out shell));
            // With SaveToken set, a token that is set is kept in the token file (HttpClientTests
            // shows this). A null token starts every test signed out.
            HttpClient.SaveToken = true;
            HttpClient.CurrentAccessToken = null;
        }

        /// <summary>
        /// Clears the static token so later classes in the collection do not start signed in.
        /// </summary>
        public void Dispose()
        {
            HttpClient.CurrentAccessToken = null;
            HttpClient.SaveToken = false;
        }

        [Fact]
        public async Task ConfigurationIsFetchedByAppTypeAndSystemAndKeptOnTheDevice()
        {
            // The API address and the configuration are static. They are saved here and restored
            // in finally so other tests see them unchanged.
            var (savedApi, savedConfiguration) = (Global.ApiAddress, AppCache.GetApplicationConfiguration());
            // The reply maps a single configuration name, WhiteLabel_Android, to a configuration
            // whose ChainCode is "777".
            using var server = new LoopbackServer { Respond = request => (200, "{\"ApplicationConfigurations\":{\"WhiteLabel_Android\":{\"ChainCode\":\"777\"}}}") };
            try
            {
                Global.ApiAddress = server.Address + "/api";

                Assert.True(await AppCache.LoadApplicationConfiguration());

                // The one request shows the configuration name is sent as a query parameter under
                // the /api path.
                Assert.Equal("/api/SystemConstants/GetApplicationConfigurationByName?applicationConfigurationName=WhiteLabel_Android", server.Requests.Single().Url);
                Assert.Equal("777", AppCache.GetApplicationConfiguration().ChainCode);
                // The configuration is also written to ApplicationConfiguration.txt on the device,
                // not only held in memory.
                Assert.Contains("\"777\"", files["ApplicationConfiguration.txt"]);
            }
            finally
            {
                Global.ApiAddress = savedApi;
                AppCache.SetApplicationConfiguration(savedConfiguration);
            }
        }

        [Fact]
        public void SavedMemberKeepsNoSecretsAndIsReadBackFromTheDevice()
        {
            // Setting CurrentMobileUser writes the member to the file named by UserDetails.
            AppCache.CurrentMobileUser = new BrideRiaUser { FirstName = "Dana", Pincode = "4321", Password = "secret", FirstSecureA = "Rex", SecondSecureA = "Haifa", ThirdSecureA = "Blue" };

            // None of the PIN, the password or the three security answers may appear in the saved
            // text.
            foreach (var secret in new[] { "4321", "secret", "Rex", "Haifa", "Blue" })
                Assert.DoesNotContain(secret, files[AppCache.UserDetails]);

            // Editing the stored text and reading the property again shows the getter reads the
            // file rather than a copy kept in memory.
            files[AppCache.UserDetails] = files[AppCache.UserDetails].Replace("Dana", "Noa");
            Assert.Equal("Noa", AppCache.CurrentMobileUser.FirstName);
        }

        [Theory]
        [InlineData("token-1", true)]
        [InlineData(null, false)]
        public void ActionsNeedingLogInRunOnlyWithAToken(string token, bool runs)
        {
            // With "token-1" the action runs and no alert is shown. With a null token the action
            // is skipped and one alert appears.
            HttpClient.CurrentAccessToken = token;
            bool ran = false;

            AppCache.IfLogin(() => ran = true);

            Assert.Equal(runs, ran);
            Assert.Equal(runs ? 0 : 1, alert.Named("ShowAlert").Length);
        }

        [Fact]
        public void LogOffForgetsTheMemberAndRestartsSignedOut()
        {
            HttpClient.CurrentAccessToken = "token-1";
            AppCache.CurrentMobileUser = new BrideRiaUser { FirstName = "Dana" };
            // Seeds the three user files that log-off is expected to delete.
            foreach (var file in new[] { "UserNotificationId.txt", "userSetting.txt", "userSettingRetail.txt" })
                files[file] = "{}";
            AppCache.NewMessagesCount = 3;

            AppCache.LogOff();

            // Only the UserDetails entry is left, so the seeded files and any other saved file are
            // gone.
            Assert.Equal(new[] { AppCache.UserDetails }, files.Keys);
            Assert.Null(AppCache.CurrentMobileUser);
            Assert.False(AppCache.HasMobileUserLoggedIn);
            Assert.Equal(0, AppCache.NewMessagesCount);
            // Log-off updates the new-messages indicator once and restarts the shell once.
            Assert.Single(brideRiaShell.Named("SetNewMessagesIndicator"));
            Assert.Single(shell.Named("Restart"));
        }
    }
}
