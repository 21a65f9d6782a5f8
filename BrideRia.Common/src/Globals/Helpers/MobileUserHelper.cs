/*
 * Removes the mobile user's account through the login service while showing progress and a
 * three-second success or failure alert, then waits and logs the user off.
 */
using System;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.Logger;
using System.Threading.Tasks;

namespace BrideRia.Common.Globals.Helpers
{
    public static class MobileUserHelper
    {
        public static LocaleString RemovingUserAccountFromPointAppProgress = new LocaleString("RemovingUserAccountFromPointAppProgress");
        public static LocaleString RemoveUserAccountFromPointAppSucceeded = new LocaleString("RemoveUserAccountFromPointAppSucceeded");
        public static LocaleString RemoveUserAccountFromPointAppFailed = new LocaleString("RemoveUserAccountFromPointAppFailed");


        public static async Task<bool> RemoveMobileUserBrideRiaAccount(string pincode, bool biometricConfirmed = false)
        {
            var removed = false;
            // The progress indicator is hidden on both the normal path and the exception path
            // before any result alert appears.
            AlertDialog.Current.ShowProgress(RemovingUserAccountFromPointAppProgress.DisplayValue);
            try
            {
                // A thrown exception leaves removed false, so the method then reports failure and
                // still logs off.
                removed = await Services.LogIn.MobileUserService.RemoveMobileUserBrideRiaAccount(Global.ApiAddress, pincode, biometricConfirmed);
                AlertDialog.Current.HideProgress();
                if (removed)
                {
                    AlertDialog.Current.Succeeded(RemoveUserAccountFromPointAppSucceeded.DisplayValue, 3000);
                }
                else
                {
                    AlertDialog.Current.Failed(RemoveUserAccountFromPointAppFailed.DisplayValue, 3000);
                }
            }
            catch (Exception ex)
            {
                AlertDialog.Current.HideProgress();
                AlertDialog.Current.Failed(RemoveUserAccountFromPointAppFailed.DisplayValue, 3000);
                Log.Current.LogError(ex);
            }
            // The delay matches the 3000 ms alert duration, so the message stays visible before
            // AppCache.LogOff runs; log-off happens whether removal succeeded, failed or threw.
            await Task.Delay(3000);
            AppCache.LogOff();
            return removed;
            
        }
    }
}
