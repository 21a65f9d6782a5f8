/*
 * Validates a mobile user's pincode against the API address from Global while a progress indicator
 * is shown. It also exposes the pincode dialog from the service provider, together with two
 * caption strings.
 */
using System.Threading.Tasks;
using BrideRia.Common.Globals;
using BrideRia.Common.Services.LogIn;
using BrideRia.Common.ViewModels.LogIn;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.aNative.Core.ServicesProvider;

namespace BrideRia.Common.UIComponents
{
    public class PincodeDialogManager
    {
        public static LocaleString EnterPincodeTitle = new LocaleString("EnterPincodeTitle");
        public static LocaleString ForgetPincode = new LocaleString("ForgetPincode");


        /// <summary>
        /// Resolved from the service provider on every access rather than cached.
        /// </summary>
        public static IPincodeDialog Current { get { return ServiceProvider.GetService<IPincodeDialog>(); } }


        /// <summary>
        /// Returns true only when the service confirms the pincode. An invalid pincode hides the
        /// progress and shows an alert. A thrown exception shows a failure message with duration
        /// 3000 and is logged. Both of these cases return false.
        /// </summary>
        public static async Task<bool> ValidateMobileUser(string pincode, bool biometricConfirmed = false)
        {
            bool validated = false;

            AlertDialog.Current.ShowProgress(RestorePincodeViewModel.PincodeValidatingText.DisplayValue);

            try
            {
                validated = await MobileUserService.ValidateMobileUser(Global.ApiAddress, pincode, biometricConfirmed);
                if (!validated)
                {
                    AlertDialog.Current.HideProgress();
                    AlertDialog.Current.ShowAlert(RestorePincodeViewModel.PincodeInvalidTitle.DisplayValue,
                        RestorePincodeViewModel.PincodeInvalidText.DisplayValue,
                        RestorePincodeViewModel.Close.DisplayValue);
                }
            }
            catch (System.Exception ex)
            {
                AlertDialog.Current.Failed(RestorePincodeViewModel.PincodeServiceUnavailableText.DisplayValue, 3000);
                Log.Current.LogError(ex);
            }

            return validated;
        }
    }

}
