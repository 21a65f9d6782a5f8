/*
 * Wraps the account endpoints of the authentication server as static async calls. Each method
 * picks a default address when none is given, sends a dictionary or a model through the project's
 * HttpClient, and casts the object that comes back to the expected type. Login and
 * ExternalAccessTokenLogin read the raw reply as a string and parse it twice: first as a token,
 * then, if no token is present, as an error whose description text is mapped to
 * AuthenticationLoginErrorTypeEnum. On success both store the token in
 * HttpClient.CurrentAccessToken. Every catch block rethrows, so callers see any transport or cast
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Jalnerio.aNative.Core.Authentication.Models.AuthenticationToken;
using Jalnerio.aNative.Core.Authentication.Models.AuthenticationToken.ExternalToken;
using Jalnerio.aNative.Core.Authentication.Models.AuthenticationUser;
using Jalnerio.aNative.Core.Authentication.Models.AuthenticationUser.SecurityQuestions;
using Jalnerio.aNative.Core.Authentication.Models.DeviceMACAddress;
using Jalnerio.aNative.Core.Http;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;
using Newtonsoft.Json;

namespace Jalnerio.aNative.Core.Authentication.Models
{
    /// <summary>
    /// Generic success flag plus message, marked for data-contract serialization.
    /// </summary>
    [DataContract]
    public class AuthenticationResponseDTO
    {
        [DataMember]
        public bool Succeeded { get; set; }
        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// Succeeded starts false, so an instance reads as a failure until something sets it.
        /// </summary>
        public AuthenticationResponseDTO()
        {
            Succeeded = false;
        }
    }

    public static class AuthenticationService
    {
        #region Properties
        /// <summary>
        /// Default endpoint for Login. It is a public mutable static read when the call is made, so
        /// reassigning it redirects later logins that pass no address.
        /// </summary>
        public static string AuthenticationLoginApiAddress = "https://mobileapi.example/AuthenticationAPI/token";
        /// <summary>
        /// Base address for every other call. Register appends "/register"; the rest pass a
        /// controller and action name to an HttpClient overload.
        /// </summary>
        public static string AuthenticationApiAddress = "https://mobileapi.example/AuthenticationAPI/api";
        #endregion
        #region Methods
        /// <summary>
        /// Posts the new account's profile and returns the server's parsed account record.
        /// </summary>
        public static async Task<AuthenticationRegisterResponseDTO> Register(AuthenticationRegisterUserDTO registerUser, string apiAddress = null)
        {
            if (apiAddress == null) apiAddress = $"{AuthenticationApiAddress}/register";
            AuthenticationRegisterResponseDTO oResponseDTO = null;

            try
            {
                // Only nine fields of the DTO go into the body; properties such as the security
                // answers, pincode and device data are not included here.
                Dictionary<string, object> _objData = new Dictionary<string, object>();
                _objData.Add("email", registerUser.Email);
                _objData.Add("userName", registerUser.UserName);
                _objData.Add("password", registerUser.Password);
                _objData.Add("confirmPassword", registerUser.ConfirmPassword);
                _objData.Add("firstName", registerUser.FirstName);
                _objData.Add("lastName", registerUser.LastName);
                _objData.Add("birthdate", registerUser.BirthDate);
                _objData.Add("gender", registerUser.Gender);
                _objData.Add("city", registerUser.City);
                // The cast needs HttpClient to return an AuthenticationRegisterResponseDTO
                // instance; any other type throws InvalidCastException, which the catch rethrows.
                oResponseDTO = (AuthenticationRegisterResponseDTO)await HttpClient.PostAsync(apiAddress, _objData, typeof(AuthenticationRegisterResponseDTO));
            }
            catch (Exception e)
            {
                throw e;
            }

            return oResponseDTO;
        }

        /// <summary>
        /// Requests a token and returns either the parsed token data with ErrorType Valid, or a
        /// response whose ErrorType names the failure.
        /// </summary>
        public static async Task<AuthenticationLoginResponseDTO> Login(AuthenticationLoginUserDTO loginUser, string apiAddress = null)
        {
            if (apiAddress == null) apiAddress = AuthenticationLoginApiAddress;
            AuthenticationLoginResponseDTO oResponseDTO = null;
            AuthenticationLoginErrorDTO oLoginErrorDTO = null;

            try
            {
                Dictionary<string, object> _objData = new Dictionary<string, object>();
                // grant_type, username, password, client_id and client_secret are the field names
                // of the OAuth 2.0 password grant.
                _objData.Add("grant_type", "password");
                _objData.Add("username", loginUser.UserName);
                _objData.Add("password", loginUser.Password);
                _objData.Add("client_id", loginUser.ClientId);
                _objData.Add("client_secret", loginUser.ClientSecret);
                // Device, notification, application and extended data ride along in the same
                // request as non-standard fields.
                _objData.Add("DeviceMacAddress", loginUser.DeviceMacAddress);
                _objData.Add("NotificationId", loginUser.NotificationId);
                _objData.Add("ApplicationCode", loginUser.ApplicationCode);
                _objData.Add("AuthenticationExtendedData", loginUser.AuthenticationExtendedData);

                // The reply is kept as a raw string because it may be parsed twice, once as a
                // token and once as an error.
                string _sResponse = (string)await HttpClient.PostAsync(apiAddress, _objData, typeof(string), true, true);

                // An error reply still parses here, since its keys simply don't match, so success
                // is judged by access_token rather than by a parse failure.
                oResponseDTO = JsonConvert.DeserializeObject<AuthenticationLoginResponseDTO>(_sResponse);

                if (!string.IsNullOrEmpty(oResponseDTO.access_token))
                    HttpClient.CurrentAccessToken = oResponseDTO.access_token;
                else
                {
                    // Reparses the same text; Json.NET matches "error_description" to
                    // Error_Description because property matching ignores case by default.
                    oLoginErrorDTO = JsonConvert.DeserializeObject<AuthenticationLoginErrorDTO>(_sResponse);

                    // Exact string matches. A wrong password or an unknown message yields a fresh,
                    // empty response; the two confirmation cases keep the object parsed above and
                    // only set ErrorType.
                    if (oLoginErrorDTO.Error_Description == "The user name or password is incorrect.")
                        oResponseDTO = new AuthenticationLoginResponseDTO(AuthenticationLoginErrorTypeEnum.UserPasswordError);
                    else if (oLoginErrorDTO.Error_Description == "User did not confirm email.")
                        oResponseDTO.ErrorType = AuthenticationLoginErrorTypeEnum.EmailConfirmationError;
                    else if (oLoginErrorDTO.Error_Description == "User did not confirm cellular number.")
                        oResponseDTO.ErrorType = AuthenticationLoginErrorTypeEnum.CellularNamberConfirmationError;
                    else
                        oResponseDTO = new AuthenticationLoginResponseDTO(AuthenticationLoginErrorTypeEnum.AuthenticationError);
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return oResponseDTO;
        }

        /// <summary>
        /// Exchanges an external provider's token for a local one, with the same reply handling as
        /// Login plus a not-registered case.
        /// </summary>
        public static async Task<AuthenticationLoginResponseDTO> ExternalAccessTokenLogin(ExternalLoginUserDTO loginUser, string apiAddress = null)
        {
            if (apiAddress == null) apiAddress = AuthenticationApiAddress;
            AuthenticationLoginResponseDTO oResponseDTO = null;
            AuthenticationLoginErrorDTO oLoginErrorDTO = null;

            try
            {
                // The DTO itself is passed as the object argument, while the form-style calls pass
                // a dictionary in the slot before it.
                string _sResponse =
                        (string)await HttpClient.PostAsync(apiAddress, "accounts", "ExternalAccessTokenLogin", null, loginUser, typeof(string), true, true)
                    ;

                // If the reply is not valid token JSON, the inner catch substitutes an
                // AuthenticationError response instead of letting the parse exception escape.
                try
                {
                    oResponseDTO = JsonConvert.DeserializeObject<AuthenticationLoginResponseDTO>(_sResponse);
                }
                catch (Exception)
                {
                    oResponseDTO = new AuthenticationLoginResponseDTO(AuthenticationLoginErrorTypeEnum.AuthenticationError);
                }

                if (!string.IsNullOrEmpty(oResponseDTO.access_token))
                    HttpClient.CurrentAccessToken = oResponseDTO.access_token;
                else
                {
                    oLoginErrorDTO = JsonConvert.DeserializeObject<AuthenticationLoginErrorDTO>(_sResponse);

                    if (oLoginErrorDTO.Error_Description == "The user name or password is incorrect.")
                        oResponseDTO = new AuthenticationLoginResponseDTO(AuthenticationLoginErrorTypeEnum.UserPasswordError);
                    else if (oLoginErrorDTO.Error_Description == "User did not confirm email.")
                        oResponseDTO.ErrorType = AuthenticationLoginErrorTypeEnum.EmailConfirmationError;
                    else if (oLoginErrorDTO.Error_Description == "User did not confirm cellular number.")
                        oResponseDTO.ErrorType = AuthenticationLoginErrorTypeEnum.CellularNamberConfirmationError;
                    else if (oLoginErrorDTO.Error_Description == "External user is not registered")
                        oResponseDTO = new AuthenticationLoginResponseDTO(AuthenticationLoginErrorTypeEnum.ExternalUserNotExistsError);
                    else
                        oResponseDTO = new AuthenticationLoginResponseDTO(AuthenticationLoginErrorTypeEnum.AuthenticationError);
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return oResponseDTO;
        }

        /// <summary>
        /// Sends a user id and confirmation code and returns the server's reply as raw text.
        /// </summary>
        public static async Task<string> ConfirmCellularNamber(string userId, string code, string apiAddress = null)
        {
            if (apiAddress == null) apiAddress = AuthenticationApiAddress;
            string sResponse = null;

            try
            {
                Dictionary<string, object> _objData = new Dictionary<string, object>();
                _objData.Add("code", code);
                _objData.Add("userId", userId);

                // The dictionary goes in the fourth argument and null in the fifth, the reverse of
                // the model-based calls below.
                sResponse = (string)await HttpClient.PostAsync(apiAddress, "accounts", "ConfirmCellularNumber", _objData, null, typeof(string));
            }
            catch (Exception e)
            {
                throw e;
            }

            return sResponse;
        }

        /// <summary>
        /// Same shape as ConfirmCellularNamber, aimed at the ConfirmEmail action.
        /// </summary>
        public static async Task<string> ConfirmEmail(string userId, string code, string apiAddress = null)
        {
            if (apiAddress == null) apiAddress = AuthenticationApiAddress;
            string sResponse = null;

            try
            {
                Dictionary<string, object> _objData = new Dictionary<string, object>();
                _objData.Add("code", code);
                _objData.Add("userId", userId);

                sResponse = (string)await HttpClient.PostAsync(apiAddress, "accounts", "ConfirmEmail", _objData, null, typeof(string));
            }
            catch (Exception e)
            {
                throw e;
            }

            return sResponse;
        }

        /// <summary>
        /// Looks up one user's three security questions by user name.
        /// </summary>
        public static async Task<SecurityQuestionsReturnModel> GetSecurityQuestion(string userName, string apiAddress = null)
        {
            if (apiAddress == null) apiAddress = AuthenticationApiAddress;
            SecurityQuestionsReturnModel oResponseDTO = null;

            try
            {
                Dictionary<string, object> _objData = new Dictionary<string, object>();
                _objData.Add("userName", userName);

                oResponseDTO = (SecurityQuestionsReturnModel)await HttpClient.PostAsync(apiAddress, "accounts", "GetSecurityQuestion", _objData, null, typeof(SecurityQuestionsReturnModel));
            }
            catch (Exception e)
            {
                throw e;
            }

            return oResponseDTO;
        }

        /// <summary>
        /// Calls with no parameters and no body, returning the question set in the same model.
        /// </summary>
        public static async Task<SecurityQuestionsReturnModel> GetSecurityQuestions(string apiAddress = null)
        {
            if (apiAddress == null) apiAddress = AuthenticationApiAddress;
            SecurityQuestionsReturnModel oResponseDTO = null;

            try
            {
				oResponseDTO = (SecurityQuestionsReturnModel)await HttpClient.PostAsync(apiAddress, "accounts", "GetSecurityQuestions", null, null, typeof(SecurityQuestionsReturnModel));
            }
            catch (Exception e)
            {
                throw e;
            }

            return oResponseDTO;
        }

        /// <summary>
        /// Posts the user's answers with a new password and returns the server's yes/no verdict.
        /// </summary>
        public static async Task<bool> ResetPassword(SecurityAnswersModel securityAnswers, string apiAddress = null)
        {
            if (apiAddress == null) apiAddress = AuthenticationApiAddress;
            bool bIsSucceed = false;

            try
            {
				// The cast unboxes the object result, so a null or non-bool result throws instead
				// of giving false.
				bIsSucceed = (bool)await HttpClient.PostAsync(apiAddress, "accounts", "ResetPassword", null, securityAnswers, typeof(bool));
            }
            catch (Exception e)
            {
                throw e;
            }

            return bIsSucceed;
        }

        /// <summary>
        /// Uses the same answers model as ResetPassword, aimed at the ResetPincode action.
        /// </summary>
        public static async Task<bool> ResetPincode(SecurityAnswersModel securityAnswers, string apiAddress = null)
        {
            if (apiAddress == null) apiAddress = AuthenticationApiAddress;
            bool bIsSucceed = false;

            try
            {
				bIsSucceed = (bool)await HttpClient.PostAsync(apiAddress, "accounts", "ResetPincode", null, securityAnswers, typeof(bool));
            }
            catch (Exception e)
            {
                throw e;
            }

            return bIsSucceed;
        }

        /// <summary>
        /// A GET request whose dictionary supplies the parameters; the result is unboxed to bool
        /// the same way as above.
        /// </summary>
        public static async Task<bool> SendMeConfirmEmail(string userId, string apiAddress = null)
        {
            if (apiAddress == null) apiAddress = AuthenticationApiAddress;
            bool bIsSucceed = false;

            try
            {
                Dictionary<string, object> _objData = new Dictionary<string, object>();
                _objData.Add("userName", userId);

                bIsSucceed = (bool)await HttpClient.GetAsync(apiAddress, "accounts", "SendMeConfirmEmail", _objData, typeof(bool));
            }
            catch (Exception e)
            {
                throw e;
            }

            return bIsSucceed;
        }

        /// <summary>
        /// Same GET pattern as SendMeConfirmEmail, aimed at the SendMeConfirmSMS action.
        /// </summary>
        public static async Task<bool> SendMeConfirmSMS(string userId, string apiAddress = null)
        {
            if (apiAddress == null) apiAddress = AuthenticationApiAddress;
            bool bIsSucceed = false;

            try
            {
                Dictionary<string, object> _objData = new Dictionary<string, object>();
                _objData.Add("userName", userId);

                bIsSucceed = (bool)await HttpClient.GetAsync(apiAddress, "accounts", "SendMeConfirmSMS", _objData, typeof(bool));
            }
            catch (Exception e)
            {
                throw e;
            }

            return bIsSucceed;
        }

        /// <summary>
        /// Posts the replacement device data as the object argument and returns the server's yes/no
        /// verdict.
        /// </summary>
        public static async Task<bool> ReplaceDeviceMACAddress(ReplaceDeviceMACAddressModel replaceDeviceMacAddressModel, string apiAddress = null)
        {
            if (apiAddress == null) apiAddress = AuthenticationApiAddress;
            bool bIsSucceed = false;

            try
            {
				bIsSucceed = (bool)await HttpClient.PostAsync(apiAddress, "accounts", "ReplaceDeviceMACAddress", null, replaceDeviceMacAddressModel, typeof(bool));
            }
            catch (Exception e)
            {
                throw e;
            }

            return bIsSucceed;
        }

        /// <summary>
        /// The enum value itself goes into the dictionary, so its text or number form on the wire
        /// depends on how HttpClient encodes parameters.
        /// </summary>
        public static async Task<bool> SetNotificationId(string notificationId, DeviceOsEnum deviceOs, string apiAddress = null)
        {
            if (apiAddress == null) apiAddress = AuthenticationApiAddress;
            bool bIsSucceed = false;

            try
            {
                Dictionary<string, object> _objData = new Dictionary<string, object>();
                _objData.Add("notificationId", notificationId);
                _objData.Add("deviceOs", deviceOs);

                bIsSucceed = (bool)await HttpClient.GetAsync(apiAddress, "accounts", "SetNotificationId", _objData, typeof(bool));
            }
            catch (Exception e)
            {
                throw e;
            }

            return bIsSucceed;
        }
        #endregion
    }

}
