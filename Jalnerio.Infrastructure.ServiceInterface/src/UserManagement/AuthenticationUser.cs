/*
 * Data contract for a user's registration and sign-in data passed between service and client. It
 * covers identity, contact details with confirmation copies, credentials, security questions,
 * device and notification settings, external login, language, gender and city. Only members marked
 * DataMember are serialized, and the constructor gives objects built in code a Hebrew language.
 */
using System;
using System.Runtime.Serialization;
using Jalnerio.Infrastructure.ServiceInterface.Localization;

namespace Jalnerio.Infrastructure.ServiceInterface.UserManagement
{
    [DataContract]
    public class AuthenticationUser
    {
        [DataMember]
        public string MobileUserCode { get; set; }

        [DataMember]
        public string IdentityNumber { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string ConfirmEmail { get; set; }

        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// As a DateTime value, an unset birth date is DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime BirthDate { get; set; }

        [DataMember]
        public string CellularNumber { get; set; }

        [DataMember]
        public string ConfirmCellularNumber { get; set; }

        [DataMember]
        public string DeviceMACAddress { get; set; }

        [DataMember]
        public string FacebookId { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public string ValidationQuestion { get; set; }

        [DataMember]
        public string ValidationAnswer { get; set; }

        [DataMember]
        public string FirstSecureQ { get; set; }

        [DataMember]
        public string SecondSecureQ { get; set; }

        [DataMember]
        public string ThirdSecureQ { get; set; }

        [DataMember]
        public string FirstSecureA { get; set; }

        [DataMember]
        public string SecondSecureA { get; set; }

        [DataMember]
        public string ThirdSecureA { get; set; }

        [DataMember]
        public string Pincode { get; set; }

        [DataMember]
        public string ConfirmPincode { get; set; }

        [DataMember]
        public string NotificationId { get; set; }

        /// <summary>
        /// Enum default is 0, which is Android, so an unset device OS reads as Android.
        /// </summary>
        [DataMember]
        public DeviceOsEnum DeviceOs { get; set; }

        [DataMember]
        public bool IsDeviceNotificationEnabled { get; set; }

        [DataMember]
        public bool HasUserAgreement { get; set; }

        [DataMember]
        public DateTime UserAgreementDate { get; set; }

        [DataMember]
        public string ExternalAccessToken { get; set; }

        /// <summary>
        /// An unset provider defaults to 0, which is Facebook.
        /// </summary>
        [DataMember]
        public ExternalProviderEnum ExternalProvider { get; set; }

        [DataMember]
        public string ExternalId { get; set; }

        [DataMember]
        public bool BiometricConfirmed { get; set; }

        [DataMember]
        public ApplicationLanguagesEnum UserLanguage { get; set; }

        [DataMember]
        public bool IsProximityNotificationEnabled { get; set; }

        [DataMember]
        public DateTime ProximityMessageAgreementDate { get; set; }

        [DataMember]
        public string ApplicationCode { get; set; }

        [DataMember]
        public string AuthenticationExtendedData { get; set; }

        /// <summary>
        /// DataContractSerializer does not run this constructor when reading a message. The Hebrew
        /// default therefore applies only to objects created in code, and a deserialized user
        /// without UserLanguage keeps 0, which matches no ApplicationLanguagesEnum member.
        /// </summary>
        public AuthenticationUser()
        {
            UserLanguage = ApplicationLanguagesEnum.Hebrew;
        }

        /// <summary>
        /// An unset gender is 0, which is None, also named UnSet.
        /// </summary>
        [DataMember]
        public GenderEnum Gender { get; set; }

        [DataMember]
        public string City { get; set; }
    }
}
