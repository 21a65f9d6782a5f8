/*
 * Defines the registration request model, the register reply and an error body with a message.
 * Register sends only part of the request model. BirthDate is a non-nullable DateTime, so if it is
 * never set it goes out as DateTime.MinValue. Unset enums go out as their zero value.
 */
using System;
using System.Runtime.Serialization;
using Jalnerio.Infrastructure.ServiceInterface.Localization;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;

namespace Jalnerio.aNative.Core.Authentication.Models.AuthenticationUser
{
    /// <summary>
    /// Pairs of "Confirm" properties sit beside the values they repeat; this class does no checking
    /// that they match.
    /// </summary>
    [DataContract]
    public class AuthenticationRegisterUserDTO
    {
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string ConfirmEmail { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string FirstName { get; set; }
        [DataMember]
        public string LastName { get; set; }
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
        public string CellularNumber { get; set; }
        [DataMember]
        public string ConfirmCellularNumber { get; set; }
        [DataMember]
        public string NotificationId { get; set; }
        [DataMember]
        public DeviceOsEnum DeviceOs { get; set; }
        [DataMember]
        public string DeviceMACAddress { get; set; }
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public string ConfirmPassword { get; set; }
        [DataMember]
        public string ExternalAccessToken { get; set; }
        [DataMember]
        public ExternalProviderEnum ExternalProvider { get; set; }
        [DataMember]
        public string IdentityNumber { get; set; }
        [DataMember]
        public string BrideRiaId { get; set; }
        [DataMember]
        public bool BiometricConfirmed { get; set; }
        [DataMember]
        public ApplicationLanguagesEnum UserLanguage { get; set; }
        [DataMember]
        public DateTime BirthDate { get; set; }
        [DataMember]
        public GenderEnum Gender { get; set; }
        [DataMember]
        public string City { get; set; }
    }

    /// <summary>
    /// Holds the single Message of a failed registration reply.
    /// </summary>
    [DataContract]
    public class AuthenticationRegisterErrorDTO
    {
        [DataMember]
        public string Message { get; set; }
    }

    /// <summary>
    /// Parsed reply from Register. EmailConfirmed is kept as a string rather than a bool.
    /// </summary>
    [DataContract]
    public class AuthenticationRegisterResponseDTO
    {
        [DataMember]
        public string Url { get; set; }
        [DataMember]
        public string Id { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string Level { get; set; }
        [DataMember]
        public DateTime JoinDate { get; set; }
        [DataMember]
        public string EmailConfirmed { get; set; }
    }
}
