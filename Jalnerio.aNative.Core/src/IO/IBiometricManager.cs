using System;
using System.Threading.Tasks;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.ServicesProvider;

namespace Jalnerio.aNative.Core.IO
{
    /// <summary>
    /// The platform's fingerprint check.
    /// </summary>
    public interface IBiometricManager
    {
        Task<bool> BiometricSupported();
        Task<bool> BiometricDataExists();
        Task<bool> BiometricLockScreenEnabled();
        Task<bool> BiometricReadyToUse();
        void BiometryAskPermitions();
        Task StartBiometryCheck(Action<bool> accessAction);
        void StopBiometryCheck();
    }

    /// <summary>
    /// The registered IBiometricManager, and the texts of the alert that offers the security
    /// settings when the permission is refused.
    /// </summary>
    public static class BiometricManager
    {
        public static LocaleString SettingsTitle = new LocaleString("Settings");
        public static LocaleString PermitionsText = new LocaleString("PermitionsText");
        public static LocaleString ShowSettings = new LocaleString("ShowSettings");
        public static LocaleString Close = new LocaleString("Close");

        public static IBiometricManager Current
        {
            get { return ServiceProvider.GetService<IBiometricManager>(); }
        }
    }
}
