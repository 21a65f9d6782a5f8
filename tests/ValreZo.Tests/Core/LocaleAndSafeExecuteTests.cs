/*
 * Tests the localization and exception-catching helpers against fakes registered in the shared
 * static ServiceProvider. The constructor registers fake file, log and alert services before each
 * test. The file fake is backed by an in-memory dictionary, so anything the locale code stores
 * through IFile is still there after a second SetLocale call. The locale tests swap AppShell's
 * locale and read LocaleString.DisplayValue and RTLDirection. The SafeExecute tests throw inside
 * sync and async delegates, then count the LogError and Failed calls the fakes recorded.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.IO;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.Infrastructure.ServiceInterface.Localization;
using Xunit;

namespace ValreZo.Tests.Core
{
    /// <summary>
    /// Every class in the "ServiceProvider" collection writes into the same static provider, so
    /// xUnit runs them one after another rather than in parallel.
    /// </summary>
    [Collection("ServiceProvider")]
    public class LocaleAndSafeExecuteTests
    {
        /// <summary>
        /// Backing store for the IFile fake. xUnit builds a new instance of this class for each
        /// test, so every test starts with no stored files.
        /// </summary>
        private readonly Dictionary<string, string> files = new Dictionary<string, string>();
        private readonly Fake log;
        private readonly Fake alert;

        public LocaleAndSafeExecuteTests()
        {
            // The lambda answers every IFile call by its member name and arguments, and Fake.Files
            // routes those calls to the dictionary.
            ServiceProvider.RegisterService(typeof(IFile), Fake.Of<IFile>(out _, (name, args) => Fake.Files(files, name, args)));
            ServiceProvider.RegisterService(typeof(ILog), Fake.Of<ILog>(out log));
            ServiceProvider.RegisterService(typeof(IAlertDialog), Fake.Of<IAlertDialog>(out alert));
        }

        /// <summary>
        /// Adds two languages: British English, left to right, and Hebrew, right to left, each with
        /// its own "Loading" entry; the English table also maps the empty key to the empty string.
        /// </summary>
        private static LocaleHelper Locale()
        {
            var locale = new LocaleHelper();
            locale.AddLang(new Language { LanguageEnum = ApplicationLanguagesEnum.EnglishBritish, DirectionEnum = LanguageDirectionEnum.Ltr, translateDictionary = new Dictionary<string, string> { { "Loading", "Loading..." }, { "", "" } } });
            locale.AddLang(new Language { LanguageEnum = ApplicationLanguagesEnum.Hebrew, DirectionEnum = LanguageDirectionEnum.Rtl, translateDictionary = new Dictionary<string, string> { { "Loading", "טוען..." } } });
            return locale;
        }

        [Fact]
        public void LocaleString_IsLookedUpInTheCurrentLanguageOnEveryRead_AndFallsBackToTheKey()
        {
            var loading = new LocaleString("Loading");
            // With no locale set, DisplayValue gives back the key itself, e.g. "Loading".
            AppShell.SetLocale(null);
            Assert.Equal("Loading", loading.DisplayValue);

            AppShell.SetLocale(Locale());
            // The same object now yields the English entry, so the text is looked up when
            // DisplayValue is read, not when the LocaleString is built.
            Assert.Equal("Loading...", loading.DisplayValue);
            Assert.False(AppShell.RTLDirection);

            AppShell.SetCurrentLanguage(ApplicationLanguagesEnum.Hebrew);
            Assert.Equal(("טוען...", true), (loading.DisplayValue, AppShell.RTLDirection));
            // A key that neither table holds comes back unchanged, and a null key gives null.
            Assert.Equal("Club 12 not found", new LocaleString("Club 12 not found").DisplayValue);
            Assert.Null(new LocaleString(null).DisplayValue);
        }

        [Fact]
        public void ChosenLanguage_OutlivesTheRestart()
        {
            // The language is chosen on one helper and then checked on a fresh helper, so the
            // choice has to survive outside the helper; here it can only survive through the IFile
            // fake's dictionary.
            AppShell.SetLocale(Locale());
            AppShell.SetCurrentLanguage(ApplicationLanguagesEnum.Hebrew);

            AppShell.SetLocale(Locale());

            Assert.Equal(ApplicationLanguagesEnum.Hebrew, AppShell.GetCurrentLanguage());
            // Languages() lists the languages in the order AddLang received them.
            Assert.Equal(new List<ApplicationLanguagesEnum> { ApplicationLanguagesEnum.EnglishBritish, ApplicationLanguagesEnum.Hebrew }, AppShell.Languages());
        }

        [Fact]
        public async Task Action_LogsAndSwallows_ExceptionsBeforeAndAfterAnAwait()
        {
            // The first delegate throws before any await. The second throws only after Task.Delay,
            // so its exception surfaces later on another continuation.
            SafeExecute.Action(() => throw new InvalidOperationException("sync"));
            SafeExecute.Action(async () =>
            {
                await Task.Delay(1);
                throw new InvalidOperationException("async");
            });

            // Polls until both errors have been logged, because the async failure arrives after
            // Action has already returned.
            await Fake.Until(() => log.Named("LogError").Length == 2);
            Assert.Equal(2, log.Named("LogError").Length);
            // Action only logs; unlike Execute it shows no alert.
            Assert.Empty(alert.Calls);
        }

        [Fact]
        public async Task Execute_GivesTheDefault_AndShowsTheFailedTitle()
        {
            // With a null locale the failed-alert title shows its key, which is what the assertion
            // at the end compares against.
            AppShell.SetLocale(null);
            SafeExecute.ExecuteFaildAlertTitle = new LocaleString("Data Loading Error");

            Assert.Equal(7, SafeExecute.Execute(() => 7));
            // When the delegate throws, Execute returns default(int), which is 0.
            Assert.Equal(0, SafeExecute.Execute<int>(() => throw new InvalidOperationException()));
            await SafeExecute.Execute(async () =>
            {
                await Task.Delay(1);
                throw new InvalidOperationException();
            });
            // Both awaits complete without the test failing, so the Task overload and
            // Execute<Task> each absorb the exception thrown after the await.
            await SafeExecute.Execute<Task>(async () =>
            {
                await Task.Delay(1);
                throw new InvalidOperationException();
            });

            // Three errors: the int delegate that throws, plus the two async delegates; the
            // successful call that returns 7 logs nothing.
            Assert.Equal(3, log.Named("LogError").Length);
            Assert.All(alert.Named("Failed"), call => Assert.Equal("Data Loading Error", call.Args[0]));
            Assert.Equal(3, alert.Named("Failed").Length);
        }
    }
}
