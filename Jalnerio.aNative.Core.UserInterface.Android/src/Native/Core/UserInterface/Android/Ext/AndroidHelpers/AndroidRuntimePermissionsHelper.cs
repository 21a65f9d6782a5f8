/*
 * Runs a caller's action once an Android runtime permission is held, and asks for the permission
 * when it is not. TryExecuteActionAsync runs the action at once below API 23 and otherwise hands
 * over to GetExecuteActionPermissionAsync. That method checks the single RequestedPermission and,
 * if needed, shows the explanation message. It then asks the system for the whole
 * RequestedPermissions array under this instance's request code. The activity must pass its
 * permission results on to OnRequestPermissionsResult, which matches the code, then runs the
 * granted action or shows the denied message and runs the denied action.
 */
using Android.App;
using Android.Content.PM;
using Jalnerio.aNative.Core;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Global;
using Jalnerio.aNative.Core.Helpers;
using System;
using System.Threading.Tasks;

namespace Jalnerio.Native.Core.UserInterface.Android.Ext.AndroidHelpers
{
    public class AndroidRuntimePermissionsHelper
    {
        Activity CallingActivity { get; set; }

        Action PermissionGrantedAction { get; set; }

        Action PermissionDeniedAction { get; set; }

        /// <summary>
        /// Request code sent with RequestPermissions and compared in OnRequestPermissionsResult; it
        /// is drawn at random per instance, so results that belong to other requests are ignored.
        /// </summary>
        int PermissionRequestId { get; set; }

        /// <summary>
        /// The array is what the system prompt asks for, while RequestedPermission alone decides
        /// whether asking and the explanation are needed.
        /// </summary>
        string[] RequestedPermissions { get; set; }

        string RequestedPermission { get; set; }

        string ExplainPermissionNecessityMessage { get; set; }

            string PermissionDeniedMessage { get; set; }

        public AndroidRuntimePermissionsHelper(Activity callingActivity, Action permissionGrantedAction, Action permissionDeniedAction, string[] requestedPermissions, string requestedPermission, string explainPermissionNecessityMessage, string permissionDeniedMessage)
        {
            this.CallingActivity = callingActivity;
            this.PermissionGrantedAction = permissionGrantedAction;
            this.PermissionDeniedAction = permissionDeniedAction;
            this.PermissionRequestId = RandomNumbersHelper.Instance.Next(10000, 99999);
            this.RequestedPermissions = requestedPermissions;
            this.RequestedPermission = requestedPermission;
            this.ExplainPermissionNecessityMessage = explainPermissionNecessityMessage;
            this.PermissionDeniedMessage = permissionDeniedMessage;
        }

        public async Task TryExecuteActionAsync()
        {
            await SafeExecute.Execute(async () =>
            {
                // Before API 23 (M) permissions are granted at install time, so there is nothing
                // to ask and the action runs straight away.
                if (global::Android.OS.Build.VERSION.SdkInt < global::Android.OS.BuildVersionCodes.M)
                {
                    this.PermissionGrantedAction?.Invoke();
                    return;
                }

                GetExecuteActionPermissionAsync();
            });
        }

        public async Task GetExecuteActionPermissionAsync()
        {
            if (CallingActivity.CheckSelfPermission(RequestedPermission) == Permission.Granted)
            {
                this.PermissionGrantedAction?.Invoke();
                return;
            }



            // The system returns true here when the user has already refused once without choosing
            // not to be asked again; the explanation is awaited before the system prompt appears.
            if (CallingActivity.ShouldShowRequestPermissionRationale(RequestedPermission))
            {
                await ShowMessage(ExplainPermissionNecessityMessage);
            }

            CallingActivity.RequestPermissions(RequestedPermissions, PermissionRequestId);
        }

        /// <summary>
        /// Shows the message in the shared alert with a 5000 ms timeout and waits the same 5000 ms,
        /// so the next step starts as the message goes away; a null or empty message returns at
        /// once with no delay.
        /// </summary>
        async Task ShowMessage(string messge)
        {
            if (!string.IsNullOrEmpty(messge))
            {
                Jalnerio.aNative.Core.AlertDialog.AlertDialog.Current.ShowMessage(messge, true, 5000);
                await Task.Delay(5000);
                return;
            }
        }

        /// <summary>
        /// Results with any other request code are left alone, so several helpers can share one
        /// activity callback.
        /// </summary>
        public async void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            if (requestCode == this.PermissionRequestId)
            {
                if (AllPermissionsGranted(grantResults))
                {
                    this.PermissionGrantedAction?.Invoke();
                    return;
                }

                await ShowMessage(PermissionDeniedMessage);

                this.PermissionDeniedAction?.Invoke();
            }
        }

        /// <summary>
        /// True only for a non-empty array in which every entry is Granted; for example [Granted,
        /// Denied] counts 1 of 2 and gives false, and a null or empty array also gives false.
        /// </summary>
        private static bool AllPermissionsGranted(Permission[] grantResults)
        {
            bool returnValue = false;
            int grants = 0;
            if (grantResults != null && grantResults.Length > 0)
            {
                foreach (Permission grantResult in grantResults)
                {
                    if (grantResult == Permission.Granted)
                        ++grants;
                }
                returnValue = grants == grantResults.Length;
            }
            return returnValue;
        }
    }
}
