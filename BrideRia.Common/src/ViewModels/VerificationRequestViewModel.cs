/*
 * Carries the state of a verification prompt that takes a pin code or a fingerprint, with the
 * localized messages for success, failure and the connection requirement. The constructor sets
 * nothing, so every instance field starts at its default.
 */
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.aNative.Core.Locale;

namespace BrideRia.Common.ViewModels
{
    public class VerificationRequestViewModel : BaseViewModel
    {
        public static LocaleString EnterPincode = new LocaleString("EnterPincode");
        public static LocaleString VerificationSuccess = new LocaleString("VerificationSuccess");
        public static LocaleString VerificationFaild = new LocaleString("VerificationFaild");
        public static LocaleString PayFaild = new LocaleString("PayFaild");
        public static LocaleString Hello = new LocaleString("Hello");
        public static LocaleString ApprovalPincode = new LocaleString("ApprovalPincode");
        public static LocaleString ApprovalPincodeOrFingerPrint = new LocaleString("ApprovalPincodeOrFingerPrint");
        public static LocaleString ClickToVerify = new LocaleString("ClickToVerify");
        public static LocaleString Pincode = new LocaleString("Pincode");
        public static LocaleString VerifyByFingerPrint = new LocaleString("VerifyByFingerPrint");
        public static LocaleString BiometricSuccess = new LocaleString("BiometricSuccess");
        public static LocaleString BiometricFaild = new LocaleString("BiometricFaild");
        public static LocaleString ForgetPassword = new LocaleString("ForgetPassword");
        public static LocaleString Ok = new LocaleString("Ok");
        public static LocaleString Cancel = new LocaleString("Cancel");
        public static LocaleString VerificationRequestTitle = new LocaleString("VerificationRequestTitle");
        public static LocaleString ToApprovalMustBeConnected = new LocaleString("ToApprovalMustBeConnected");

        /// <summary>
        /// Stays null until set.
        /// </summary>
        public string CurrentViewTypeName { get; set; }
        /// <summary>
        /// The notification the verification relates to. It is null until assigned.
        /// </summary>
        public BrideRia.Models.Notification.NotificationMessage NotificationMessage;
        /// <summary>
        /// Starts false. The fingerprint option is only offered once a caller sets it.
        /// </summary>
        public bool ShowFingerPrint;
        /// <summary>
        /// Stays null unless a caller sets it.
        /// </summary>
        public string StartView;

        public VerificationRequestViewModel()
        {
        }
    }
}
