using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jalnerio.aNative.Core.ServiceInterfaces.Scanner
{
    /// <summary>
    /// The platform's barcode and QR scanner. Each result goes to onHandleResult, whose answer
    /// fills or removes the scanned item; onComplete gets the list when the scan ends.
    /// </summary>
    public interface IScanner
    {
        void ScanBarcode(ScannerCriteria scannerCriteria, Func<ScanResult, Task<ScanContinuouslyResult>> onHandleResult, Action<List<ScanItem>> onComplete, Action<Action> setCloseAction);
        void ScanQRCode(ScannerCriteria scannerCriteria, Func<ScanResult, Task<ScanContinuouslyResult>> onHandleResult, Action<List<ScanItem>> onComplete, Action<Action> setCloseAction);
    }

    /// <summary>
    /// The texts and header of the scanner screen.
    /// </summary>
    public class ScannerCriteria
    {
        public string ContinueButtonText { get; set; }
        public string DialogTitleText { get; set; }
        public string DialogPlaceHolderText { get; set; }
        /// <summary>
        /// Height of the header in pixels.
        /// </summary>
        public float DistanceFromTop { get; set; }
        /// <summary>
        /// Address of the logo image; none when empty.
        /// </summary>
        public string Logo { get; set; }
        public string LogoDescription { get; set; }
    }

    /// <summary>
    /// One code read by the scanner.
    /// </summary>
    public class ScanResult
    {
        public string Value { get; set; }
        public bool Succeed { get; set; }
        public ZXing.BarcodeFormat CodeFormat { get; set; }
    }

    /// <summary>
    /// The answer to one scanned code: key is the code, Value the name to show for it.
    /// </summary>
    public class ScanContinuouslyResult
    {
        public bool Succeed { get; set; }
        public string key { get; set; }
        public string Value { get; set; }
        public string ScanItemUrlImage { get; set; }
    }

    /// <summary>
    /// One row of the scanned list.
    /// </summary>
    public class ScanItem
    {
        public string ItemKey { get; set; }
        public string ItemName { get; set; }
        public string ImageUrl { get; set; }
    }
}
