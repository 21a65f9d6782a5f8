/*
 * Wraps the Android support-library fingerprint API behind an async biometric service interface
 * and reports the outcome of each authentication attempt through one boolean callback. The
 * fingerprint and keyguard managers are created lazily from the current view, which is cast to a
 * Context, and then cached. Every readiness query checks the fingerprint permission first.
 * StartBiometryCheck runs only when all three readiness checks pass. It then stores the callback,
 * and the support library calls back into the overridden authentication methods, which turn each
 * outcome into true or false. StopBiometryCheck clears the running flag so that a later start can
 * run again.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Hardware.Fingerprints;
using Android.OS;
using Android.Provider;
using Android.Security;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V4.Hardware.Fingerprint;
using Android.Support.V4.OS;
using Jalnerio.aNative.Core.IO;
using Jalnerio.aNative.Core.AlertDialog;
using Jalnerio.aNative.Core.Helpers;
using Jalnerio.aNative.Core.UserInterface.GuiServices;
using System;
using System.Linq;
using System.Threading.Tasks;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.ServiceInterfaces.BiometricManager;
using Jalnerio.aNative.Core.UserInterface.Android.Ext.BaseViews;

namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.IO
{
    public class BiometryManagerProvider : FingerprintManagerCompat.AuthenticationCallback, Jalnerio.aNative.Core.IO.IBiometricManager
    {       private FingerprintManagerCompat fingerprintManager;
        private KeyguardManager keyguardManager;
        /// <summary>
        /// Set when a check starts and cleared only by StopBiometryCheck, so a second
        /// StartBiometryCheck call is ignored until Stop is called, even after authentication has
        /// finished.
        /// </summary>
        private bool isBiometryCheckEnabled;
        private global::Android.Support.V4.OS.CancellationSignal cancellationSignal;

        /// <summary>
        /// Receives true or false from the authentication callbacks; each StartBiometryCheck call
        /// replaces it.
        /// </summary>
        public Action<bool> accessAction;

        /// <summary>
        /// Lazily creates the manager on first use and caches it for later calls. A null current
        /// view makes the cast yield null, and this throws instead of passing null to
        /// FingerprintManagerCompat.From.
        /// </summary>
        private FingerprintManagerCompat getFingerprintManager()
        {
            if (fingerprintManager != null)
            {
                return fingerprintManager;
            }

            var context = (Context)AppShell.Current.GetCurrrentView();
            if (context == null)
            {
                throw new Exception("Failed initialize BiometricManager: Context is null");
            }

            fingerprintManager = FingerprintManagerCompat.From(context);
            return fingerprintManager;
        }

        /// <summary>
        /// Same lazy, cached pattern as getFingerprintManager, but for the system keyguard service.
        /// </summary>
        private KeyguardManager getKeyguardManager()
        {
            if (keyguardManager != null)
            {
                return keyguardManager;
            }

            var context = (Context)AppShell.Current.GetCurrrentView();
            if (context == null)
            {
                throw new Exception("Failed initialize BiometricManager: Context is null");
            }

            keyguardManager = (KeyguardManager)context.GetSystemService(Context.KeyguardService);
            return keyguardManager;
        }

        /// <summary>
        /// Adds this instance's handler to a static list shared through BaseActivity, so permission
        /// results reach it. Delegate equality compares both the method and the target instance, so
        /// the Contains check only matches a handler already added for this same object.
        /// </summary>
        public BiometryManagerProvider() {

            if (BaseActivity.OnPermitionResultActions.Contains(onPermitionRequestResult))
            {
                return;
            }

            BaseActivity.OnPermitionResultActions.Add(onPermitionRequestResult);
        }

        public async Task<bool> BiometricSupported()
        {
            // The && short-circuits, so the fingerprint manager is not created at all when the
            // permission is missing.
            return BiometricPermitionsApproved() && getFingerprintManager().IsHardwareDetected;
        }

        public async Task<bool> BiometricDataExists()
        {
            return BiometricPermitionsApproved() && getFingerprintManager().HasEnrolledFingerprints;
        }

        public async Task<bool> BiometricLockScreenEnabled()
        {
            return BiometricPermitionsApproved() && getKeyguardManager().IsKeyguardSecure;
        }

        /// <summary>
        /// The bundle maps permission names to granted flags. The alert appears only when the
        /// fingerprint permission is present and false; a missing key is ignored.
        /// </summary>
        void onPermitionRequestResult(Bundle permitions)
        {
            if (permitions.ContainsKey("android.permission.USE_FINGERPRINT") &&
                !permitions.GetBoolean("android.permission.USE_FINGERPRINT"))
            {
                // Taken before the alert is shown, so the settings button uses the view that was
                // current when the result arrived.
                var context = (Context)AppShell.Current.GetCurrrentView();

                AlertDialog.AlertDialog.Current.ShowAlert(BiometricManager.SettingsTitle.DisplayValue,
                                                          BiometricManager.PermitionsText.DisplayValue,
                                                          BiometricManager.ShowSettings.DisplayValue,
                                                          BiometricManager.Close.DisplayValue,
                                                          () =>
                                                          {
                                                              // move to settings
                                                              Intent settingsIntent = new Intent("android.settings.SECURITY_SETTINGS");

                                                              // Opens settings only if some activity resolves the
                                                              // intent, because StartActivity would otherwise
                                                              // throw ActivityNotFoundException.
                                                              if (context.PackageManager.ResolveActivity(settingsIntent, global::Android.Content.PM.PackageInfoFlags.MatchDefaultOnly) != null)
                                                              {
                                                                  context.StartActivity(settingsIntent);
                                                              }
                                                          },
                                                          () =>
                                                          {
                                                              // do nothing
                                                          },
                                                          false);

            }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first false. For example, with hardware
        /// present but no enrolled fingerprints, the second check returns false and the keyguard is
        /// never queried.
        /// </summary>
        public async Task<bool> BiometricReadyToUse()
        {
            bool isBiometricSupported = await BiometricSupported();
            if (isBiometricSupported)
            {
                isBiometricSupported = await BiometricDataExists();
            }

            if (isBiometricSupported)
            {
                isBiometricSupported = await BiometricLockScreenEnabled();
            }

            return isBiometricSupported;
        }

        private bool BiometricPermitionsApproved() {
            var context = (Context)AppShell.Current.GetCurrrentView();
            if (ContextCompat.CheckSelfPermission(context, "android.permission.USE_FINGERPRINT") == Permission.Granted) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Here the current view must be an Activity, not only a Context, because
        /// ActivityCompat.RequestPermissions requires one.
        /// </summary>
        public void BiometryAskPermitions() {
            var context = (Activity)AppShell.Current.GetCurrrentView();
            string[] permissions = { global::Android.Manifest.Permission.UseFingerprint };
            ActivityCompat.RequestPermissions(context, permissions, 666);
        }

        public async Task StartBiometryCheck(Action<bool> accessAction)
        {
            if (isBiometryCheckEnabled)
            {
                return;
            }

            // Readiness is checked before the flag is set, so the exception leaves the provider
            // able to start again.
            bool isBiometricReadyToUse = await BiometricReadyToUse();
            if (!isBiometricReadyToUse)
            {
                throw new Exception("Biometry service unavailable!");
            }

            isBiometryCheckEnabled = true;
            this.accessAction = accessAction;

            // A new signal each time, so StopBiometryCheck cancels only the most recent
            // authentication.
            cancellationSignal = new global::Android.Support.V4.OS.CancellationSignal();

            CryptoObjectHelper helper = new CryptoObjectHelper();
            // Passes this object as the callback, zero flags and no handler. Results come back
            // through the overrides below.
            getFingerprintManager().Authenticate(helper.BuildCryptoObject(), 0, cancellationSignal, this, null);
        }

        /// <summary>
        /// The signal is not reset to null, so repeated calls cancel the same signal again.
        /// </summary>
        public void StopBiometryCheck()
        {
            isBiometryCheckEnabled = false;
            if (cancellationSignal != null)
            {
                cancellationSignal.Cancel();
            }
        }

        /// <summary>
        /// An error, including a cancellation, reports false. The stored callback stays set.
        /// </summary>
        public override void OnAuthenticationError(int errMsgId, Java.Lang.ICharSequence errString)
        {
            base.OnAuthenticationError(errMsgId, errString);

            if (accessAction != null)
            {
                accessAction.Invoke(false);
            }
        }

        /// <summary>
        /// The platform reports a valid but unrecognised fingerprint here while sensing continues,
        /// so this callback can fire several times before a success or an error.
        /// </summary>
        public override void OnAuthenticationFailed()
        {
            base.OnAuthenticationFailed();
            if (accessAction != null)
            {
                accessAction.Invoke(false);
            }
        }

        /// <summary>
        /// When a cipher is attached, access is granted only if DoFinal over a fixed buffer
        /// succeeds. Padding or block-size failures report false. With no cipher, success is
        /// reported directly.
        /// </summary>
        public override void OnAuthenticationSucceeded(FingerprintManagerCompat.AuthenticationResult result)
        {
           try
        {
            var data = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9 };

            if (accessAction != null) {
                if (result.CryptoObject.Cipher != null) {
                    try
                       {
                          result.CryptoObject.Cipher.DoFinal(data);
                              accessAction.Invoke(true);
                       }
                    catch (Javax.Crypto.BadPaddingException)
                        {
                          accessAction.Invoke(false);   
                        }
                    catch (Javax.Crypto.IllegalBlockSizeException)
                        {
                          accessAction.Invoke(false);   
                        }
                }
                else {
                    accessAction.Invoke(true);
                }
            }

        }
        catch (Exception)
        {

        }
        
        }

        /// <summary>
        /// Only forwards to the base, so help messages never reach accessAction.
        /// </summary>
        public override void OnAuthenticationHelp(int helpMsgId, Java.Lang.ICharSequence helpString)
        {
            base.OnAuthenticationHelp(helpMsgId, helpString);
        }
    }
}
