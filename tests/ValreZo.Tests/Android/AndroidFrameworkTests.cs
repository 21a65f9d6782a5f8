/*
 * Runs the Android framework's navigation, back stack, dialogs, files, log, key store and web view
 * on a simulated Device, one xUnit test per behaviour. xUnit builds a new instance for each test,
 * so the constructor's setup runs before every one. That setup starts and resets the Device, makes
 * a TestApplication the shell's current context and registers it, together with the log, file,
 * view-factory and alert-dialog providers, with the shared ServiceProvider. It then launches
 * FirstActivity. Work that touches activities or dialogs is handed to Device.Run, and results are
 * polled with Device.WaitFor or flushed with Device.Settle before the asserts read them. The
 * ServiceProvider collection keeps these tests from running in parallel with the other tests in
 * that collection.
 */
using System;
using System.IO;
using System.Linq;
using Android;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Android.Ext.ServiceInterfaces.IO;
using Jalnerio.aNative.Core.Android.Ext.ServiceInterfaces.Logger;
using Jalnerio.aNative.Core.IO;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.ServicesProvider;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.Global;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.GuiServices;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.ServiceInterfaces.KeyStore;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.ServiceInterfaces.Scanner;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.UIComponents.WebView;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.ViewFactory;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.Native.Core.UserInterface.Android.Ext.ServiceInterfaces.AlertDialog;
using Jalnerio.Native.Core.UserInterface.Android.Ext.ServiceInterfaces.InputDialog;
using Xunit;

namespace ValreZo.Tests.Android
{
    /// <summary>
    /// A bare BaseActivity subclass that gives the tests a distinct activity type to start and to
    /// name in the stack assertions.
    /// </summary>
    public class FirstActivity : BaseActivity
    {
    }

    /// <summary>
    /// Started above SecondActivity by the back-to-view test, so that there are activities above
    /// the one it returns to.
    /// </summary>
    public class ThirdActivity : BaseActivity
    {
    }

    /// <summary>
    /// The activity that the short view name "Second" resolves to. It keeps the view model passed
    /// with its intent, so that a test can check that the same instance arrived.
    /// </summary>
    public class SecondActivity : BaseActivity
    {
        /// <summary>
        /// Null until OnCreate runs. The navigation test reads it with Assert.Same.
        /// </summary>
        public BaseViewModel ViewModel;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // base.OnCreate runs first. LoadViewModel then gets the field's current value, which
            // is null on a new instance, together with the intent. The view-factory test shows
            // that the intent carries the view model's cache key under VIEW_MODEL_KEY.
            ViewModel = AndroidGuiService.LoadViewModel(ViewModel, Intent);
        }
    }

    /// <summary>
    /// The app's side of Jalnerio.aNative.Core.UserInterface.Android's CustomApplication, as MainApplication is: short view names mapped to its activities.
    /// </summary>
    public class TestApplication : CustomApplication
    {
        /// <summary>
        /// IntPtr.Zero with DoNotTransfer builds the application object without a native handle, so
        /// the test can create it directly with new.
        /// </summary>
        public TestApplication() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
        }

        /// <summary>
        /// Only the exact name "Second" is rewritten, to SecondActivity's full type name; any other
        /// name, such as a full class name, is left unchanged. The "Second" cases in the navigation
        /// and view-factory tests depend on this mapping.
        /// </summary>
        public override void FixViewName(ref string viewName)
        {
            if (viewName == "Second")
                viewName = typeof(SecondActivity).ToString();
        }
    }

    /// <summary>
    /// The Android framework (Jalnerio.aNative.Core.Android and Jalnerio.aNative.Core.UserInterface.Android) runs on the
    /// device: navigation between activities, the back stack, the dialog providers, files, the log and the key store.
    /// </summary>
    [Collection("ServiceProvider")]
    public class AndroidFrameworkTests
    {
        /// <summary>
        /// A minimal gui service whose PrepareViewModel returns whatever ViewModel the test set, so
        /// that navigation carries a known instance.
        /// </summary>
        private class GuiService : BaseGuiService
        {
            public BaseViewModel ViewModel;
            public override async System.Threading.Tasks.Task<BaseViewModel> PrepareViewModel() => ViewModel;
        }

        private readonly TestApplication app;

        public AndroidFrameworkTests()
        {
            Device.Start();
            Device.Reset();
            app = new TestApplication();
            AppShell.CurrentContext = app;
            AppShell.SetLocale(null);
            // The application is registered as the IAppShell service as well as being the current
            // context.
            ServiceProvider.RegisterService(typeof(IAppShell), app);
            ServiceProvider.RegisterService(typeof(ILog), new LogProvider());
            ServiceProvider.RegisterService(typeof(IFile), new FileProvider());
            ServiceProvider.RegisterService(typeof(IViewFactory), new ViewFactoryProvider());
            ServiceProvider.RegisterService(typeof(IAlertDialog), new AlertDialogProvider());
            // Each test therefore begins with FirstActivity as the current activity, and
            // FirstActivity heads every expected stack except the CloseApp case.
            Start(typeof(FirstActivity));
        }

        /// <summary>
        /// Starts the activity with an intent from the app, then blocks until it is current. If
        /// WaitFor gives up, the assert fails the test.
        /// </summary>
        private void Start(Type activity)
        {
            Device.Run(() => app.StartActivity(new Intent(app, activity)));
            Assert.True(Device.WaitFor(() => BaseActivity.CurrentActivity?.GetType() == activity));
        }

        /// <summary>
        /// Activity class names in Device.Activities order. The assertions read this as the back
        /// stack from bottom to top; for example, one navigation gives FirstActivity,
        /// SecondActivity.
        /// </summary>
        private static string[] Stack() => Device.Run(() => Device.Activities.Select(a => a.GetType().Name).ToArray());

        [Fact]
        public void Navigate_OpensTheNamedActivity_WithTheViewModel()
        {
            var viewModel = new BaseViewModel();

            // Navigate gets the gui service and the short name "Second", which is the one name
            // that TestApplication.FixViewName maps to SecondActivity.
            Device.Run(() => AppShell.Navigate(new GuiService { ViewModel = viewModel }, "Second"));

            Assert.True(Device.WaitFor(() => BaseActivity.CurrentActivity is SecondActivity));
            Assert.Same(viewModel, ((SecondActivity)BaseActivity.CurrentActivity).ViewModel);
            Assert.Equal(new[] { "FirstActivity", "SecondActivity" }, Stack());
            // Settle lets pending work finish before the check that no dialog has been left
            // showing.
            Device.Settle();
            Assert.DoesNotContain(Device.Dialogs, dialog => dialog.IsShowing);
        }

        /// <summary>
        /// The first case is resolved through the app's own name mapping; the second is found by
        /// the library scanner activity's full class name.
        /// </summary>
        [Theory]
        [InlineData("Second", typeof(SecondActivity), typeof(BaseViewModel))]
        [InlineData("Jalnerio.aNative.Core.UserInterface.Android.Ext.ServiceInterfaces.Scanner.ScannerFragmentActivity", typeof(ScannerFragmentActivity), typeof(ScannerViewModel))]
        public void ViewFactory_FindsTheAppsView_ThenItsOwn(string viewName, Type expected, Type viewModelType)
        {
            // The view model type differs per case: a plain BaseViewModel for the app's view and a
            // ScannerViewModel for the scanner view.
            var viewModel = (BaseViewModel)Activator.CreateInstance(viewModelType);

            var intent = (Intent)Device.Run(() => new ViewFactoryProvider().Create(viewName, viewModel));

            // The intent must target the expected activity. The key it carries under
            // VIEW_MODEL_KEY must map back, through AndroidCache, to the very instance passed in.
            Assert.Equal(expected, intent.ComponentType);
            Assert.Same(viewModel, AndroidCache.LoadViewModel(intent.GetStringExtra(AndroidGuiService.VIEW_MODEL_KEY)));
        }

        /// <summary>
        /// The stack is First, Second, Third. Naming FirstActivity leaves only FirstActivity;
        /// naming the current ThirdActivity leaves all three; naming CloseApp finishes everything.
        /// </summary>
        [Theory]
        [InlineData("ValreZo.Tests.Android.FirstActivity", new[] { "FirstActivity" })]
        [InlineData("ValreZo.Tests.Android.ThirdActivity", new[] { "FirstActivity", "SecondActivity", "ThirdActivity" })]
        [InlineData("Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews.CloseApp", new string[0])]
        public void BackToView_FinishesTheActivitiesAboveTheNamedOne(string viewName, string[] left)
        {
            Start(typeof(SecondActivity));
            Start(typeof(ThirdActivity));

            Device.Run(() => AppShell.BackToView(BaseActivity.CurrentActivity, viewName));
            Device.Settle();

            Assert.Equal(left, Stack());
            // IsLiveApplication follows whether any activity is left: true in the first two cases
            // and false for CloseApp.
            Assert.Equal(left.Length > 0, BaseActivity.IsLiveApplication);
        }

        /// <summary>
        /// A back action runs instead of going back, so SecondActivity stays. Without an action the
        /// key pops SecondActivity. With back disabled, neither a pop nor an action happens.
        /// </summary>
        [Theory]
        [InlineData(true, false, new[] { "FirstActivity", "SecondActivity" }, true)]
        [InlineData(false, false, new[] { "FirstActivity" }, false)]
        [InlineData(false, true, new[] { "FirstActivity", "SecondActivity" }, false)]
        public void BackKey_RunsTheBackAction_ElseGoesBack_UnlessDisabled(bool withAction, bool disabled, string[] left, bool actionRan)
        {
            Start(typeof(SecondActivity));
            var ran = false;
            Device.Run(() =>
            {
                if (withAction)
                    BaseActivity.CurrentActivity.SetBackAction(() => ran = true);
                // EnableBack is set in every case, so the enabled cases set it to true explicitly.
                BaseActivity.CurrentActivity.EnableBack = !disabled;
            });

            Device.Back();

            Assert.Equal(left, Stack());
            Assert.Equal(actionRan, ran);
            // The current activity must be the top of whatever stack remains.
            Assert.Equal(left.Last(), BaseActivity.CurrentActivity.GetType().Name);
        }

        /// <summary>
        /// With both titles, the buttons are "yes" and "no". With only one title, the single button
        /// is "Ok", and it fires the callback of whichever title was given, done or cancel.
        /// </summary>
        [Theory]
        [InlineData("Done", "Cancel", "yes", "done")]
        [InlineData("Done", "Cancel", "no", "cancel")]
        [InlineData("Done", null, "Ok", "done")]
        [InlineData(null, "Cancel", "Ok", "cancel")]
        public void Alert_CallsBackTheTappedButton_AndCloses(string doneTitle, string cancelTitle, string button, string expected)
        {
            string called = null;
            Device.Run(() => AlertDialog.Current.ShowAlert("Title", "Details", doneTitle, cancelTitle, () => called = "done", () => called = "cancel"));
            // Device.Screen renders the views as text with strings in quotes. The quoted message
            // appears while the alert is up and is gone once it closes.
            Assert.Contains("\"Details\"", Device.Screen());

            Device.Tap(button);

            Assert.Equal(expected, called);
            Assert.DoesNotContain("\"Details\"", Device.Screen());
        }

        /// <summary>
        /// A non-empty code reaches the callback and closes the dialog. Empty text calls nothing
        /// and leaves the dialog open, so result stays null. Cancel runs the cancel action whatever
        /// was typed.
        /// </summary>
        [Theory]
        [InlineData("BarcodeOk", "7290001", "7290001")]
        [InlineData("BarcodeOk", "", null)]
        [InlineData("BarcodeCancel", "7290001", "cancelled")]
        public void InputDialog_HandsTheTypedText_OnlyWhenThereIsSome(string button, string typed, string expected)
        {
            string result = null;
            // The OK callback maps a valid entry to its text and an invalid one to "invalid",
            // which no case expects.
            Device.Run(() => new InputDialogProvider().ShowDialog("Code", BaseActivity.CurrentActivity, "digits", "OK",
                (text, valid) => result = valid ? text : "invalid", "Cancel", () => result = "cancelled"));

            Device.Type("BarcodeText", typed);
            Device.Tap(button);

            Assert.Equal(expected, result);
            // The dialog stays on screen exactly when nothing was handed over.
            Assert.Equal(expected == null, Device.Run(() => Device.Dialogs.Any(dialog => dialog.IsShowing)));
        }

        [Fact]
        public void FilesAndLog_LiveInTheDeviceFolder()
        {
            var files = new FileProvider();
            var directories = new DirectoryProvider();
            // Turns on writing errors to log.txt. The old file is deleted, so the log starts with
            // this test's first entry.
            LogProvider.SaveLogErrorToFile = true;
            System.IO.File.Delete(Path.Combine(Device.Folder, "log.txt"));

            // Writing the text "null" creates the file under Device.Folder, but reading it back
            // gives an empty string.
            Assert.True(files.WriteAllText("stored", "null"));
            Assert.True(System.IO.File.Exists(Path.Combine(Device.Folder, "stored")));
            Assert.Equal("", files.ReadAllText("stored"));
            Assert.True(files.Delete("stored"));
            Assert.False(files.Exists("stored"));

            // Deleting Images removes its files while the nested cache directory still exists
            // afterwards.
            Assert.True(directories.CreateDirectory("Images/cache"));
            files.WriteAllText("Images/a.png", "x");
            Assert.True(directories.Delete("Images"));
            Assert.False(files.Exists("Images/a.png"));
            Assert.True(directories.Exists("Images/cache"));

            new LogProvider().LogError("first");
            new LogProvider().LogError(new InvalidOperationException("second"));
            // The log must begin with "first" and a CRLF: the string error is written as its bare
            // text, and the exception entry comes after it.
            Assert.StartsWith("first\r\n", System.IO.File.ReadAllText(Path.Combine(Device.Folder, "log.txt")));
        }

        [Fact]
        public void KeyStore_KeepsAValueAcrossInstances_AndABlankValueDeletesIt()
        {
            // Each call uses a new KeyStoreProvider, so the value has to outlive the instance that
            // saved it.
            Assert.True(new KeyStoreProvider().Save("token", "abc"));
            Assert.Equal("abc", new KeyStoreProvider().Load("token"));

            // Saving a blank value removes the key, and saving under a blank key is refused.
            Assert.True(new KeyStoreProvider().Save("token", " "));
            Assert.False(new KeyStoreProvider().Exists("token"));
            Assert.False(new KeyStoreProvider().Save(" ", "abc"));
        }

        [Fact]
        public void RunJavascript_GivesAStringResult_AndCompletesForAnyOther()
        {
            try
            {
                // Fakes script results as JSON text: a quoted string for document.title and an
                // array for anything else. The finally block clears it for later tests.
                Device.JavaScript = (view, script) => script == "document.title" ? "\"Basket\"" : "[1,2]";
                var webView = Device.Run(() => new CustomWebView(BaseActivity.CurrentActivity));

                // The JSON string comes back without its quotes.
                Assert.Equal("Basket", Device.Run(() => webView.RunJavascriptAsync("document.title")).Result);
                var other = Device.Run(() => webView.RunJavascriptAsync("basket.items"));
                // A non-string result still completes within five seconds, with null as its
                // result.
                Assert.True(other.Wait(5000));
                Assert.Null(other.Result);
            }
            finally
            {
                Device.JavaScript = null;
            }
        }
    }
}
