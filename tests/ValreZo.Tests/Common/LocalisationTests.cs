/*
 * Tests LocalRes.Configure: the languages it registers, the texts it sets on AppShell and
 * BaseGuiService, and how those texts follow the current language. The constructor gives each test
 * a file fake over a new empty dictionary, plus a log fake. Each test calls Configure itself. One
 * theory changes AppCache's application type and application before calling it and restores them
 * afterwards.
 */
using System.Collections.Generic;
using BrideRia.Common.Globals;
using BrideRia.Models.Applications;
using BrideRia.Models.Payments;
using Jalnerio.aNative.Core.IO;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.Infrastructure.ServiceInterface.Localization;
using ValreZo.Tests.Core;
using Xunit;

namespace ValreZo.Tests.Common
{
    /// <summary>
    /// LocalRes: the English and Hebrew tables it registers and the texts it sets at start-up.
    /// </summary>
    [Collection("ServiceProvider")]
    public class LocalisationTests
    {
        public LocalisationTests()
        {
            ServiceProvider.RegisterService(typeof(IFile), Fake.Of<IFile>(out _, (name, args) => Fake.Files(new Dictionary<string, string>(), name, args)));
            ServiceProvider.RegisterService(typeof(ILog), Fake.Of<ILog>(out _));
        }

        [Fact]
        public void TablesStartInEnglishAndSwitchToHebrewRightToLeft()
        {
            LocalRes.Configure();
            // The LocaleString is built from the status description for code "033". Its
            // DisplayValue follows the current language, so the same object shows the switch
            // below.
            var badCard = new LocaleString(new WebPaymentTransactionRespons { PelecardStatusCode = "033" }.PelecardStatusDescription);

            Assert.Equal(new[] { ApplicationLanguagesEnum.EnglishBritish, ApplicationLanguagesEnum.Hebrew }, AppShell.Languages());
            Assert.Equal(("Loading…", "Bad credit card", false), (BaseGuiService.NavigationInProgressText.DisplayValue, badCard.DisplayValue, AppShell.RTLDirection));

            // After the switch, existing texts show their Hebrew values and the layout direction
            // becomes right-to-left.
            AppShell.SetCurrentLanguage(ApplicationLanguagesEnum.He);

            Assert.Equal(("טוען...", "כרטיס לא תקין", true), (BaseGuiService.NavigationInProgressText.DisplayValue, badCard.DisplayValue, AppShell.RTLDirection));
        }

        [Theory]
        [InlineData(ApplicationTypeEnum.WhiteLabel, ApplicationEnum.BrideRia005, "Do you want to close the application?")]
        [InlineData(ApplicationTypeEnum.WalletApplication, ApplicationEnum.CyleVia2, "כבר יוצאים?")]
        public void CloseAppPromptIsBrandedOnlyForTheCyleViaWallet(ApplicationTypeEnum type, ApplicationEnum application, string prompt)
        {
            // ApplicationType and Application are static. The test restores them in finally so
            // later Configure calls elsewhere use the usual values.
            var (savedType, savedApplication) = (AppCache.ApplicationType, AppCache.Application);
            try
            {
                (AppCache.ApplicationType, AppCache.Application) = (type, application);
                LocalRes.Configure();

                // The white-label case gets the English prompt. The wallet case gets a branded
                // Hebrew prompt.
                Assert.Equal(prompt, AppShell.CloseAppAlertMessage.DisplayValue);
            }
            finally
            {
                (AppCache.ApplicationType, AppCache.Application) = (savedType, savedApplication);
            }
        }
    }
}
