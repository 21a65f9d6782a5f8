/*
 * Entry point that opens the scanner screen. Both public scan methods follow the same path and
 * pass the criteria and callbacks unchanged. LoadScannerActivity packs them into a new
 * ScannerViewModel and navigates to ScannerFragmentActivity by its type name. That activity later
 * loads the view model from its Intent.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.ServiceInterfaces.Scanner;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using Jalnerio.eNative.Core.UserInterface.Android.Ext.ServiceInterfaces.Scanner;
using Java.Interop;
using Android.Webkit;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews;
using Android.App;

namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.ServiceInterfaces.Scanner
{
    public class ScannerProvider : IScanner
    {


        /// <summary>
        /// Registers the application with ZXing, taking it from the current view, which must be a
        /// BaseActivity.
        /// </summary>
        void Initialize()
        {
            ZXing.Mobile.MobileBarcodeScanner.Initialize(((BaseActivity)AppShell.Current.GetCurrrentView()).Application);

        }


        /// <summary>
        /// The two attributes expose the method through the Java bridge, so it can be called from
        /// JavaScript in a WebView.
        /// </summary>
        [Export]
        [JavascriptInterface]
        public void ScanBarcode(ScannerCriteria scannerCriteria, Func<ScanResult,Task<ScanContinuouslyResult>> onHandleResult, Action<List<ScanItem>> onComplete, Action<Action> setCloseAction)
        {
            AsyncBarcodeScan(scannerCriteria, onHandleResult,onComplete,setCloseAction);
        }


        [Export]
        [JavascriptInterface]
        public void ScanQRCode(ScannerCriteria scannerCriteria, Func<ScanResult, Task<ScanContinuouslyResult>> onHandleResult,Action<List<ScanItem>> onComplete, Action<Action> setCloseAction)
        {
            // Does the same as ScanBarcode; nothing here separates QR codes from other formats.
            AsyncBarcodeScan(scannerCriteria, onHandleResult,onComplete, setCloseAction);
        }

        void AsyncBarcodeScan(ScannerCriteria scannerCriteria, Func<ScanResult, Task<ScanContinuouslyResult>> onHandleResult,Action<List<ScanItem>> onComplete, Action<Action> closeAction)
        {
            LoadScannerActivity(scannerCriteria, onHandleResult,onComplete, closeAction);
        }

        void LoadScannerActivity(ScannerCriteria scannerCriteria, Func<ScanResult, Task<ScanContinuouslyResult>> onScanContinuosResult,Action<List<ScanItem>> onComplete, Action<Action> setCloseAction)
        {

            // Create View
            var scannerGuiService = new Jalnerio.eNative.Core.UserInterface.Android.Ext.ServiceInterfaces.Scanner.ScannerGuiService();

            // SetView Model
            scannerGuiService.ViewModel = new ScannerViewModel();
            scannerGuiService.ViewModel.OnScanContinuouslyResult = onScanContinuosResult;
            scannerGuiService.ViewModel.ScannerCriteria = scannerCriteria;
            scannerGuiService.ViewModel.OnComplete = onComplete;
            scannerGuiService.ViewModel.SetCloseAction = setCloseAction;

            // The activity is named by its full type name. That activity's OnCreate then gets this
            // view model back from the Intent.
            AppShell.Navigate(scannerGuiService, typeof(ScannerFragmentActivity).ToString());
        }

    }


}
