using Android.Support.V4.Hardware.Fingerprint;
using Javax.Crypto;

namespace Jalnerio.aNative.Core.UserInterface.Android.Ext.ServiceInterfaces.BiometricManager
{
    /// <summary>
    /// Builds the crypto object that a fingerprint authentication is bound to; BiometryManagerProvider confirms a
    /// successful read by running its cipher.
    /// </summary>
    public class CryptoObjectHelper
    {
        const string TRANSFORMATION = "AES/CBC/PKCS7Padding";

        public FingerprintManagerCompat.CryptoObject BuildCryptoObject()
        {
            return new FingerprintManagerCompat.CryptoObject(Cipher.GetInstance(TRANSFORMATION));
        }
    }
}
