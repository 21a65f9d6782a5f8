/*
 * Declares the password-login request, the token reply, the error reply and the outcome enum that
 * Login and ExternalAccessTokenLogin fill in. The reply classes carry [DataContract], so Json.NET
 * reads only their [DataMember] properties.
 */
using System.Runtime.Serialization;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;

namespace Jalnerio.aNative.Core.Authentication.Models.AuthenticationToken
{
    [DataContract]
    public class AuthenticationLoginUserDTO
    {
        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string ClientId { get; set; }

        [DataMember]
        public string ClientSecret { get; set; }

        [DataMember]
        public string DeviceMacAddress { get; set; }

        [DataMember]
        public DeviceOsEnum DeviceOs { get; set; }

        [DataMember]
        public string NotificationId { get; set; }

        [DataMember]
        public string ApplicationCode { get; set; }

        [DataMember]
        public string AuthenticationExtendedData { get; set; }
    }

    /// <summary>
    /// Members with an explicit value alias earlier ones: Valid and Succeeded are 0,
    /// UserPasswordError and WrongUserNameOrPassword are 1, up to ExternalUserNotExistsError and
    /// NotRegistered at 5. FailedToConnetToServer follows NotRegistered, so it gets 6.
    /// </summary>
    public enum AuthenticationLoginErrorTypeEnum { Valid, UserPasswordError, EmailConfirmationError, CellularNamberConfirmationError, AuthenticationError, ExternalUserNotExistsError, Succeeded = Valid, WrongUserNameOrPassword = UserPasswordError, PendingForEmailConfirmation = EmailConfirmationError, PendingForCellularNumberConfirmation = CellularNamberConfirmationError, NotRegistered = ExternalUserNotExistsError, FailedToConnetToServer }

    /// <summary>
    /// Property names match the token reply's JSON keys. expires_in and the dates stay strings.
    /// </summary>
    [DataContract]
    public class AuthenticationLoginResponseDTO
    {
        [DataMember]
        public string access_token { get; set; }

        [DataMember]
        public string token_type { get; set; }

        [DataMember]
        public string expires_in { get; set; }

        [DataMember]
        public string refresh_token { get; set; }

        [DataMember]
        public string client_id { get; set; }

        [DataMember]
        public string userName { get; set; }

        [DataMember]
        public string firstName { get; set; }

        [DataMember]
        public string lastName { get; set; }

        [DataMember]
        public string issued { get; set; }

        [DataMember]
        public string expires { get; set; }

        [DataMember]
        public string MacAddress { get; set; }

        /// <summary>
        /// Has no [DataMember], so Json.NET never reads it from JSON; only the constructors and
        /// AuthenticationService set it.
        /// </summary>
        public AuthenticationLoginErrorTypeEnum ErrorType { get; set; }

        /// <summary>
        /// Json.NET calls this constructor, so a parsed reply starts as Valid until the service
        /// changes it.
        /// </summary>
        public AuthenticationLoginResponseDTO()
        {
            ErrorType = AuthenticationLoginErrorTypeEnum.Valid;
        }

        public AuthenticationLoginResponseDTO(AuthenticationLoginErrorTypeEnum errorType)
        {
            ErrorType = errorType;
        }
    }

    /// <summary>
    /// Shape of an error reply; the service reads only Error_Description.
    /// </summary>
    [DataContract]
    public class AuthenticationLoginErrorDTO
    {
        [DataMember]
        public string Error { get; set; }

        [DataMember]
        public string Error_Description { get; set; }
    }
}
