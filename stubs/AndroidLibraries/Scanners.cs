// Stands in for the Xamarin bindings of ZXing.Net.Mobile (ZXing.Mobile; the ZXing types come from the ZXing.Net
// package) and EstimoteSdk: the camera scanner sees what the device's Scan action shows it; there are no beacons.
using System;
using System.Collections.Generic;
using System.Linq;
using Android;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace ZXing.Mobile
{
    /// <summary>
    /// Feeds the scanner fragment codes from Device.Scanner, which StartScanning sets and
    /// StopScanning clears, and lets the beacon manager only post OnServiceReady and never raise
    /// its events, where ZXing reads the camera and Estimote scans over Bluetooth.
    /// </summary>
    public class MobileBarcodeScanningOptions
    {
        public int DelayBetweenContinuousScans { get; set; }

        public MultiFormatReader BuildMultiFormatReader() => new MultiFormatReader();
    }

    public class MobileBarcodeScanner
    {
        public static void Initialize(Android.App.Application application) { }
    }

    /// <summary>Shows its overlay view; while it scans, each code of the device's Scan action is a result.</summary>
    public class ZXingScannerFragment : Android.Support.V4.App.Fragment
    {
        public MobileBarcodeScanningOptions ScanningOptions { get; set; }
        public bool UseCustomOverlayView { get; set; }
        public View CustomOverlayView { get; set; }
        public bool IsTorchOn { get; private set; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var frame = new FrameLayout(Activity);
            if (UseCustomOverlayView && CustomOverlayView != null)
                frame.AddView(CustomOverlayView);
            return frame;
        }

        /// <summary>
        /// The options are ignored, so no delay between scans applies, and the format is inferred
        /// from the code itself: exactly 13 digits give EAN_13, anything else QR_CODE.
        /// </summary>
        public void StartScanning(Action<Result> scanResultHandler, MobileBarcodeScanningOptions options = null) =>
            Device.Scanner = code => scanResultHandler(new Result(code, null, null, code.All(char.IsDigit) && code.Length == 13 ? BarcodeFormat.EAN_13 : BarcodeFormat.QR_CODE));

        public void StopScanning() => Device.Scanner = null;

        public void AutoFocus() { }

        public void ToggleTorch() => IsTorchOn = !IsTorchOn;
    }
}

namespace EstimoteSdk
{
    public class Beacon : Java.Lang.Object
    {
        public Java.Util.UUID ProximityUUID { get; set; }
        public int Major { get; set; }
        public int Minor { get; set; }
        public int MeasuredPower { get; set; }
        public int Rssi { get; set; }
    }

    public class Region : Java.Lang.Object
    {
        public Region(string identifier, Java.Util.UUID proximityUUID, Java.Lang.Integer major, Java.Lang.Integer minor) { }
    }

    public class SystemRequirementsChecker : Java.Lang.Object { }

    /// <summary>Connects at once; the device has no beacons, so no region or ranging event comes.</summary>
    public class BeaconManager : Java.Lang.Object
    {
        public BeaconManager(Context context) { }

        public event EventHandler<EnteredRegionEventArgs> EnteredRegion;
        public event EventHandler<ExitedRegionEventArgs> ExitedRegion;
        public event EventHandler<RangingEventArgs> Ranging;
        public event EventHandler<ErrorEventArgs> Error;

        public void Connect(IServiceReadyCallback callback) => Device.Post(callback.OnServiceReady);
        public void Disconnect() { }
        public void SetBackgroundScanPeriod(long scanPeriodMillis, long waitTimeMillis) { }
        public void SetForegroundScanPeriod(long scanPeriodMillis, long waitTimeMillis) { }
        public void StartMonitoring(Region region) { }
        public void StartRanging(Region region) { }
        public void StopRanging(Region region) { }

        public interface IServiceReadyCallback : Android.Runtime.IJavaObject
        {
            void OnServiceReady();
        }

        public class EnteredRegionEventArgs : EventArgs
        {
            public IList<Beacon> Beacons { get; } = new List<Beacon>();
        }

        public class ExitedRegionEventArgs : EventArgs
        {
            public Region P0 { get; set; }
        }

        public class RangingEventArgs : EventArgs
        {
            public IList<Beacon> Beacons { get; } = new List<Beacon>();
        }

        public class ErrorEventArgs : EventArgs
        {
            public int ErrorId { get; set; }
        }
    }
}
