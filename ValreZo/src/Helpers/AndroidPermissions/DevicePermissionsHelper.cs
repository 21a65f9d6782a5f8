/*
 * Runs a caller-supplied action only once an Android runtime permission is held. Below API 23 the
 * action runs at once. From API 23 on, the helper checks one permission and runs the action if it
 * is granted. Otherwise it may show a rationale message first, then requests the permission array
 * under PermissionRequestId. The owning activity must forward its permission result to
 * OnRequestPermissionsResult. That method runs the action only when every permission in the result
 * was granted.
 */
using System;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content.PM;
using Android.Support.Design.Widget;
using Android.Support.V4.Content;
using Android.Views;
using Jalnerio.aNative.Core.AlertDialog;
using AlertDialog = Jalnerio.aNative.Core.AlertDialog.AlertDialog;

namespace ValreZo.Helpers.AndroidPermissions
{
    public class DevicePermissionsHelper
    {
        Activity CallingActivity { get; set; }
        Action ActionToExecute { get; set; }
        int PermissionRequestId { get; set; }

        string[] RequestedPermissions { get; set; }
        string RequestedPermission { get; set; }
        string ExplainPermissionNecessityMessage { get; set; }
        string PermissionGrantedMessage { get; set; }

        string PermissionDeniedMessage { get; set; }

        /// <summary>
        /// RequestedPermission is the single permission that gets checked, and RequestedPermissions
        /// is the array that gets requested. PermissionRequestId must equal the request code that
        /// Android later passes back.
        /// </summary>
        public DevicePermissionsHelper(Activity callingActivity, Action actionToExecute, int permissionRequestId,
            string [] requestedPermissions, string requestedPermission, string explainPermissionNecessityMessage,
            string permissionGrantedMessage, string permissionDeniedMessage)
        {
            CallingActivity = callingActivity;
            ActionToExecute = actionToExecute;
            PermissionRequestId = permissionRequestId;
            RequestedPermissions = requestedPermissions;
            RequestedPermission = requestedPermission;
            ExplainPermissionNecessityMessage = explainPermissionNecessityMessage;
            PermissionGrantedMessage = permissionGrantedMessage;
            PermissionDeniedMessage = permissionDeniedMessage;
        }

        public async Task TryExecuteActionAsync()
        {
            Jalnerio.aNative.Core.Global.SafeExecute.Action(() =>
            {
                // Before Android 6.0 (API 23), permissions are granted at install time, so no
                // runtime check or request is needed.
                if (Android.OS.Build.VERSION.SdkInt < Android.OS.BuildVersionCodes.M)
                {
                    ActionToExecute();
                    return;
                }

                GetExecuteActionPermissionAsync();
                
            }); 
        }

        public async Task GetExecuteActionPermissionAsync()
        {
            // Only the single RequestedPermission is checked here, while the request below asks
            // for the whole RequestedPermissions array.
            if (CallingActivity.CheckSelfPermission(RequestedPermission) == Permission.Granted)
            {
                ActionToExecute?.Invoke();
            }
            else
            {
                // Android reports true here when the app asked before and the user denied. The
                // explanation then stays on screen before the system prompt appears again.
                if (CallingActivity.ShouldShowRequestPermissionRationale(RequestedPermission))
                    await ShowMessage(ExplainPermissionNecessityMessage);

                // The answer arrives later, through the activity's OnRequestPermissionsResult. The
                // activity has to pass it on to this helper's method of the same name.
                CallingActivity.RequestPermissions(RequestedPermissions, PermissionRequestId);
            }
        }

        private async Task ShowMessage(string messge)
        {
            // A null or empty message skips both the dialog and the delay, so callers can pass
            // null to show nothing.
            if (!string.IsNullOrEmpty(messge))
            {
                AlertDialog.Current.ShowMessage(messge, true, 5000);
                // Waits the same 5000 ms that is passed to the dialog, so the next step starts
                // only after that period.
                await Task.Delay(5000);
            }
        }

        public async void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            // Results carrying other request codes are ignored, which lets several helpers with
            // distinct ids share one activity.
            if (requestCode == PermissionRequestId)
            {
                if (AllPermissionsGranted(grantResults))
                {
                    await ShowMessage(PermissionGrantedMessage);
                    ActionToExecute?.Invoke();
                }
                else
                {
                    await ShowMessage(PermissionDeniedMessage);
                }
            }
        }

        /// <summary>
        /// Returns true only for a non-null, non-empty array in which every entry is Granted. For
        /// example, [Granted, Denied] counts 1 against a length of 2 and gives false, and an empty
        /// array also gives false.
        /// </summary>
        private static bool AllPermissionsGranted(Permission[] grantResults)
        {
            bool allPermissionsGranted = false;
            var permissionsCount = 0;
            if (grantResults != null && grantResults.Length > 0)
            {
                foreach (var result in grantResults)
                {
                    if (result == Permission.Granted)
                    {
                        permissionsCount++;
                    }
                }

                allPermissionsGranted = (permissionsCount == grantResults.Length);
            }

            return allPermissionsGranted;
        }
    }
}
