/*
 * Android Application subclass that fills the service registry and acts as the app's IAppShell and
 * IAppDomain. OnCreate registers the core, application and subclass services once per process,
 * guarded by a static flag. It then hooks the unhandled-exception raiser and calls Configure. Most
 * shell members work through BaseActivity.CurrentActivity, so they need an activity to be current.
 * Subclasses extend startup through Configure and InitializeMoreServices, and view-name lookup
 * through FixViewName.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Runtime;
using Newtonsoft.Json;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.GuiServices
{
    public class CustomApplication : Application, IAppShell, Environment.IAppDomain
    {
        /// <summary>
        /// Static, so the services are registered only once, even if another instance of this class
        /// runs OnCreate in the same process.
        /// </summary>
        static bool ServicesInitialized;
        public static bool InBackground;

        /// <summary>
        /// This is the constructor the Android runtime needs in order to create the application
        /// from its Java peer.
        /// </summary>
        public CustomApplication(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override void OnCreate()
        {
            base.OnCreate();

            // Services are registered before Configure runs, so overrides of Configure can resolve
            // them.
            InitializeServices();

            AndroidEnvironment.UnhandledExceptionRaiser += MyApp_UnhandledExceptionHandler;
            
            Configure();
        }

        protected virtual void Configure()
        {
        }
        
        protected virtual void InitializeMoreServices()
        {
        }

        public static void InitializeCoreServices()
        {
            ServicesProvider.ServiceProvider.RegisterService(typeof(aNative.Core.IO.IFile), new Core.Android.Ext.ServiceInterfaces.IO.FileProvider());
            ServicesProvider.ServiceProvider.RegisterService(typeof(aNative.Core.IO.IKeyStore), new aNative.Core.UserInterface.Android.Ext.ServiceInterfaces.KeyStore.KeyStoreProvider());
            ServicesProvider.ServiceProvider.RegisterService(typeof(aNative.Core.Logger.ILog), new Jalnerio.aNative.Core.Android.Ext.ServiceInterfaces.Logger.LogProvider());
            ServicesProvider.ServiceProvider.RegisterService(typeof(aNative.Core.IO.IDirectory), new aNative.Core.Android.Ext.ServiceInterfaces.IO.DirectoryProvider());
        }

        void InitializeApplicationServices()
        {
            ServicesProvider.ServiceProvider.RegisterService(typeof(IAppShell), this);
            ServicesProvider.ServiceProvider.RegisterService(typeof(Environment.IAppDomain), this);
            ServicesProvider.ServiceProvider.RegisterService(typeof(aNative.Core.IO.IBiometricManager), new aNative.Core.UserInterface.Android.Ext.IO.BiometryManagerProvider());
            ServicesProvider.ServiceProvider.RegisterService(typeof(AlertDialog.IAlertDialog), new Native.Core.UserInterface.Android.Ext.ServiceInterfaces.AlertDialog.AlertDialogProvider());
            ServicesProvider.ServiceProvider.RegisterService(typeof(IViewFactory), new aNative.Core.UserInterface.Android.Ext.ViewFactory.ViewFactoryProvider());
            // BeaconManagerProvider's constructor reads its JSON files through File.Current during
            // this registration. This runs after InitializeCoreServices has registered IFile.
            ServicesProvider.ServiceProvider.RegisterService(typeof(aNative.Core.BeaconManager.IBeaconManager), new aNative.Core.UserInterface.Android.Ext.BeaconManager.BeaconManagerProvider());
            ServicesProvider.ServiceProvider.RegisterService(typeof(aNative.Core.ServiceInterfaces.Scanner.IScanner), new aNative.Core.UserInterface.Android.Ext.ServiceInterfaces.Scanner.ScannerProvider());
            ServicesProvider.ServiceProvider.RegisterService(typeof(Native.Core.ServiceInterfaces.InputDialog.IInputDialog), new Native.Core.UserInterface.Android.Ext.ServiceInterfaces.InputDialog.InputDialogProvider());            
        }

        void InitializeServices()
        {
            if (!ServicesInitialized)
            {
                // CurrentContext is set before any registration, so services built during
                // registration can use the application as their context.
                AppShell.CurrentContext = this;
            
                InitializeCoreServices();

                InitializeApplicationServices();

                // The subclass hook runs last, after the core and application services are
                // registered.
                InitializeMoreServices();

                ServicesInitialized = true;
            }
        }

        /// <summary>
        /// The exception is logged and the shell closed, then the process kills itself so the app
        /// does not keep running after the failure.
        /// </summary>
        void MyApp_UnhandledExceptionHandler(object sender, RaiseThrowableEventArgs e)
        {
            aNative.Core.Global.SafeExecute.LogUnhandledException(e.Exception);

            AppShell.Close();

            global::Android.OS.Process.KillProcess(global::Android.OS.Process.MyPid());
        }

        protected override void Dispose(bool disposing)
        {
            AndroidEnvironment.UnhandledExceptionRaiser -= MyApp_UnhandledExceptionHandler;

            base.Dispose(disposing);
        }

        #region IAppShell
        public IView GetCurrrentView()
        {
            // This throws if no activity is current, because it reads the activity's type before
            // returning.
            ServicesProvider.ServiceProvider.GetService<ILog>().LogInfo("GetCurrentView, Current = " + BaseActivity.CurrentActivity.GetType().FullName);

            return BaseActivity.CurrentActivity;
        }

        public string GetCurrentViewName()
        {
            return GetClassType(BaseActivity.CurrentActivity).ToString();
        }

        public Type GetClassType(string viewName)
        {
            // Subclasses can rewrite the name first. Assembly.GetType returns null when the name
            // is not found in this application's assembly.
            FixViewName(ref viewName);
            
            return this.GetType().Assembly.GetType(viewName);
        }

        public Type GetClassType(object obj)
        {
            return obj.GetType();
        }

        public virtual void FixViewName(ref string viewName)
        {
        }

        public string GetAppVersion()
        {
            return BaseActivity.CurrentActivity.PackageManager.GetPackageInfo(BaseActivity.CurrentActivity.PackageName, 0).VersionName;
        }

        public Infrastructure.ServiceInterface.UserManagement.DeviceOsEnum GetOS()
        {
            return Infrastructure.ServiceInterface.UserManagement.DeviceOsEnum.Android;
        }

        public string GetImei()
        {
            // Returns the Android ID from the device's secure settings.
            return global::Android.Provider.Settings.Secure.GetString(this.ContentResolver, global::Android.Provider.Settings.Secure.AndroidId);
        }

        public IView CreateView(Type viewType)
        {
            // The type needs a public parameterless constructor, or Activator throws.
            return (IView)Activator.CreateInstance(viewType);
        }

        public void Restart()
        {
            InBackground = true;

            var intent = this.BaseContext.PackageManager.GetLaunchIntentForPackage(this.BaseContext.PackageName);

            // ClearTask and ClearTop discard the existing activity stack. NewTask is required when
            // starting an activity from the application context.
            intent.AddFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask | ActivityFlags.ClearTask);

            this.StartActivity(intent);

            ((Activity)this.GetCurrrentView()).Finish();
        }

        public void Close()
        {
            // CloseApp is the target view for the back navigation that closes the app.
            this.GetCurrrentView().BackToView(typeof(CloseApp).ToString(), true);

            InBackground = true;
        }

        public void ClearCache()
        {
            Native.Core.UserInterface.Android.Ext.AndroidHelpers.ImageResourcesHelper.ClearCache();
        }

        public void RunOnMainThread(Action action)
        {
            // When no activity is current, the action is dropped without running.
            var currentActivity = BaseActivity.CurrentActivity != null ? this.GetCurrrentView() as BaseActivity : null;
            if (currentActivity != null)
            {
                Logger.Log.Current.LogInfo("RunOnMainThread. currentActivity = " + currentActivity.GetType());

                currentActivity.RunOnUiThread(() =>
                {
                    aNative.Core.Global.SafeExecute.Action(() =>
                    {
                        action?.Invoke();
                    });
                });
            }
        }
        
        public override void OnLowMemory()
        {
            // The image caches are released before the base low-memory handling runs.
            Native.Core.UserInterface.Android.Ext.AndroidHelpers.ImageResourcesHelper.LowMemory();
            
            base.OnLowMemory();
        }
        #endregion

        #region IAppDomain
        public IList<Assembly> GetAssemblies()
        {
            // Returns every assembly loaded in the current AppDomain.
            return AppDomain.CurrentDomain.GetAssemblies();
        }
        #endregion
    }
}
