/*
 * Holds the state the scanner activity shares with its caller: the criteria, the completion and
 * per-scan callbacks, the close hook and the list of scanned items. Each ScannerProvider call
 * fills in a new instance.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.ServiceInterfaces.Scanner;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.ServiceInterfaces.Scanner
{
    public class ScannerViewModel : BaseViewModel
    {
        public ScannerCriteria ScannerCriteria { get; set; }
        public Action<ScanResult> OnHandleResult { get; set; }
        public Action<List<ScanItem>> OnComplete { get; set; }
        public Func<ScanResult,Task<ScanContinuouslyResult>> OnScanContinuouslyResult { get; set; }
        public bool IsContinusScan { get; set; }
        public List<ScanItem> ListItems { get; set; }
        public Action<Action> SetCloseAction;

        public ScannerViewModel()
        {
            ListItems = new List<ScanItem>();
            // On by default, so the scanner stays open after each result unless a caller turns
            // this off.
            IsContinusScan = true;
        }
    }
}
