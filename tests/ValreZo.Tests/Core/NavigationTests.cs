/*
 * Exercises AppShell navigation and BaseGuiService with every platform service replaced by a
 * recording fake. The constructor registers fake alert, log, view-factory and app-shell services.
 * The app-shell fake answers GetClassType with LogInActivity, answers CreateView with the
 * created-view fake, and returns null for every other call. A navigation finishes asynchronously,
 * so each test first waits until the current view reports OnCompleteOutgoingNavigation, then
 * checks the ordered call lists. The pager test finds pages and GUI services through the Page and
 * GuiService attributes on the two small types at the top.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.BeaconManager;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.UIComponents.PagerView;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.Infrastructure.ServiceInterface.Localization;
using Xunit;

namespace ValreZo.Tests.Core
{
    /// <summary>
    /// The "Clubs" key in this attribute is what CreatePager matches when it scans the test
    /// assembly for page types.
    /// </summary>
    [Page("Clubs")]
    public class LogInActivity
    {
    }

    /// <summary>
    /// This service carries the same "Clubs" key, which is how the pager pairs it with the Clubs
    /// page.
    /// </summary>
    [GuiService("Clubs")]
    public class ClubsTestGuiService : BaseGuiService
    {
    }

    /// <summary>
    /// Jalnerio.aNative.Core.UserInterface's navigation: BaseGuiService, AppShell and the attributed pages, with the platform faked.
    /// </summary>
    [Collection("ServiceProvider")]
    public class NavigationTests
    {
        /// <summary>
        /// Minimal BaseGuiService for the tests: each test sets the view it navigates from and the
        /// view-model step. A Prepare that throws drives the failure path.
        /// </summary>
        private class GuiService : BaseGuiService
        {
            public IView From;
            public Func<Task<BaseViewModel>> Prepare;
            protected override IView CurrentView => From;
            public override Task<BaseViewModel> PrepareViewModel() => Prepare();
        }

        private readonly Fake alert, log, current, created, shell;
        private readonly IView currentView, createdView;
        private readonly BaseViewModel viewModel = new BaseViewModel();

        public NavigationTests()
        {
            ServiceProvider.RegisterService(typeof(IAlertDialog), Fake.Of<IAlertDialog>(out alert));
            ServiceProvider.RegisterService(typeof(ILog), Fake.Of<ILog>(out log));
            currentView = Fake.Of<IView>(out current);
            createdView = Fake.Of<IView>(out created);
            // The view factory gives back the same created view for every call, so the tests can
            // check what that view receives.
            ServiceProvider.RegisterService(typeof(IViewFactory), Fake.Of<IViewFactory>(out _, (name, args) => createdView));
            ServiceProvider.RegisterService(typeof(IAppShell), Fake.Of<IAppShell>(out shell, (name, args) =>
                name == "GetClassType" ? typeof(LogInActivity) : name == "CreateView" ? createdView : null));
            // A null locale makes the progress and failure texts show their keys, "Loading" and
            // "ConnectionFailed", which the assertions compare against.
            AppShell.SetLocale(null);
            BaseGuiService.NavigationInProgressText = new LocaleString("Loading");
            BaseGuiService.NavigationFailedText = new LocaleString("ConnectionFailed");
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public async Task NavigateByName_ShowsTheCreatedView_OrReportsTheFailure(bool fails)
        {
            var service = new GuiService { From = currentView, Prepare = async () => fails ? throw new InvalidOperationException() : viewModel };

            AppShell.Navigate(service, "ClubsView");
            // Completion is reported on the view being left, so waiting for it means the whole
            // navigation, success or failure, has run.
            await Fake.Until(() => current.Named("OnCompleteOutgoingNavigation").Any());

            Assert.Equal("Loading", alert.Named("ShowProgress").Single().Args[0]);
            var result = current.Named("OnCompleteOutgoingNavigation").Single().Args[0];
            if (fails)
            {
                // On failure the view being left gets Failed, the alert shows
                // NavigationFailedText, one error is logged, and the created view gets no call at
                // all.
                Assert.Equal(OutgoingNavigationResultEnum.Failed, result);
                Assert.Equal("ConnectionFailed", alert.Named("Failed").Single().Args[0]);
                Assert.Single(log.Named("LogError"));
                Assert.Empty(created.Calls);
            }
            else
            {
                Assert.Equal(OutgoingNavigationResultEnum.Succeeded, result);
                // On success the view being left sees exactly a start and then a completion; the
                // new view is shown once and the progress alert is hidden.
                Assert.Equal(new[] { "OnStartOutgoingNavigation", "OnCompleteOutgoingNavigation" }, current.Calls.Select(call => call.Name));
                Assert.Equal("Show", created.Calls.Single().Name);
                Assert.Single(alert.Named("HideProgress"));
            }
        }

        [Fact]
        public async Task NavigateToAView_GivesItTheViewModelBeforeTheRefresh()
        {
            AppShell.Navigate(new GuiService { From = currentView, Prepare = () => Task.FromResult(viewModel) }, createdView);
            await Fake.Until(() => current.Named("OnCompleteOutgoingNavigation").Any());

            // When navigating to an existing view, it receives the prepared view model first and
            // is refreshed afterwards; these are the only two calls it gets.
            Assert.Equal(new[] { "SetViewModel", "Refresh" }, created.Calls.Select(call => call.Name));
            Assert.Same(viewModel, created.Calls[0].Args[0]);
            Assert.Equal(OutgoingNavigationResultEnum.Succeeded, current.Named("OnCompleteOutgoingNavigation").Single().Args[0]);
        }

        [Theory]
        [InlineData("LogInActivity", false)]
        [InlineData("MainActivity", true)]
        public void BackToView_GoesBackOnlyFromAnotherView(string viewName, bool goesBack)
        {
            // The shell fake reports LogInActivity as the class type. Going back to
            // "LogInActivity" therefore makes no BackToView call, while "MainActivity" is passed
            // on to the current view with its name and the false flag.
            AppShell.BackToView(currentView, viewName, false);

            Assert.Equal(goesBack, current.Named("BackToView").Any(call => (string)call.Args[0] == viewName && !(bool)call.Args[1]));
        }

        [Theory]
        [InlineData(true, false, true)]
        [InlineData(false, true, true)]
        [InlineData(false, false, false)]
        public void CheckLocationPermission_RunsTheActionAtOnce_OrAfterTheRequest(bool permitted, bool anyway, bool atOnce)
        {
            // The beacon fake is registered inside each case, so CheckLocationPermissions answers
            // with that case's permitted value.
            ServiceProvider.RegisterService(typeof(IBeaconManager), Fake.Of<IBeaconManager>(out var beacons, (name, args) => name == "CheckLocationPermissions" ? permitted : null));
            int runs = 0;

            // The return value is the permission itself. The action runs at once when permission
            // is granted or when "anyway" is set; otherwise a request is made, e.g. permitted
            // false and anyway false gives no run and one request.
            Assert.Equal(permitted, AppShell.CheckLocationPermission(() => runs++, anyway));

            Assert.Equal(atOnce ? 1 : 0, runs);
            Assert.Equal(!atOnce, beacons.Named("RequestAlwaysAuthorization").Any());
            if (!atOnce)
            {
                ((Action)beacons.Named("RequestAlwaysAuthorization").Single().Args[0])();
                Assert.Equal(1, runs);
            }
        }

        [Fact]
        public void CreatePager_FindsEachKeysViewAndGuiService_InRightToLeftOrder()
        {
            var locale = new LocaleHelper();
            // A locale whose only language is right to left makes the pager reverse the key order.
            locale.AddLang(new Language { LanguageEnum = ApplicationLanguagesEnum.Hebrew, DirectionEnum = LanguageDirectionEnum.Rtl, translateDictionary = new Dictionary<string, string>() });
            AppShell.SetLocale(locale);
            var assembly = typeof(NavigationTests).Assembly;

            var pager = AppShell.CreatePager(Fake.Of<IPagerViewContainer>(out _), new List<string> { "Home", "Clubs" }, assembly, assembly, currentView, Fake.Of<IPagerView>(out var pagerView));

            // The keys "Home" and "Clubs" come out as Clubs then Home.
            Assert.Equal(new[] { "Clubs", "Home" }, pager.Pages.Select(page => page.Key));
            // Clubs resolves to the attributed page type, the factory's created view and its
            // attributed GUI service. Home has no matching type, so its type and service stay
            // null.
            Assert.Equal((typeof(LogInActivity), createdView), (pager.Pages[0].Type, pager.Pages[0].View));
            Assert.IsType<ClubsTestGuiService>(pager.Pages[0].BaseGuiService);
            Assert.Null(pager.Pages[1].Type);
            Assert.Null(pager.Pages[1].BaseGuiService);
            // The pager view is configured exactly once, and that is its only call.
            Assert.Equal("Configure", pagerView.Calls.Single().Name);
        }
    }
}
