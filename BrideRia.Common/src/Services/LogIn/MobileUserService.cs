/*
 * Wraps remote mobile-user operations as static async calls over HttpClient. Each method passes
 * the API base address and a fixed name pair such as "MobileUser" and "HasUserExists". It adds
 * optional parameters and, for posts, a user body, then casts the returned object to the type it
 * requested. No state is kept between calls, so callers supply the address every time. Exceptions
 * from the request or the cast reach the caller, except in DisableBiometricConfirmed, which
 * returns null instead.
 */
using Jalnerio.aNative.Core.Http;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using BrideRia.ServiceInterface.UserManagement;

namespace BrideRia.Common.Services.LogIn
{
    public static class MobileUserService
    {
        /// <summary>
        /// Posts the user with an empty parameter dictionary. A null reply stays null through the
        /// reference cast, while a reply of another type raises InvalidCastException, which is
        /// rethrown.
        /// </summary>
        public static async Task<AuthenticationUserRegistrationResultModel> HasMobileUserExists(string apiAddress, BrideRiaUser user)
        {
            AuthenticationUserRegistrationResultModel result = null;
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();

                result = (AuthenticationUserRegistrationResultModel)await HttpClient.PostAsync(apiAddress, "MobileUser", "HasUserExists", parameters, user, typeof(AuthenticationUserRegistrationResultModel));
            }
            catch (Exception e)
            { throw e; }

            return result;
        }

        public static async Task<AuthenticationUserRegistrationResultModel> HasMobileUserDetailsExists(string apiAddress, BrideRiaUser user)
        {
            AuthenticationUserRegistrationResultModel result = null;
            try
            {
                // Unlike HasMobileUserExists, the parameter argument here is null rather than an
                // empty dictionary.
                result = (AuthenticationUserRegistrationResultModel)await HttpClient.PostAsync(apiAddress, "MobileUser", "HasUserDetailsExists", null, user, typeof(AuthenticationUserRegistrationResultModel));
            }
            catch (Exception e)
            { throw e; }
        
            return result;
        }

        /// <summary>
        /// RegisterRegulationGuiService.Register calls this after setting the notification id, OS,
        /// device id and, for non-external users, a generated password on the user.
        /// </summary>
        public static async Task<AuthenticationUserRegistrationResultModel> RegisterMobileUser(string apiAddress, BrideRiaUser user)
        {
            AuthenticationUserRegistrationResultModel result = null;
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();

                result = (AuthenticationUserRegistrationResultModel)await HttpClient.PostAsync(apiAddress, "MobileUser", "RegisterMobileUser", parameters, user, typeof(AuthenticationUserRegistrationResultModel));
            }
            catch (Exception e)
            { throw e; }

            return result;
        }

        public static async Task<BrideRiaUser> GetUserDetails(string apiAddress)
        {
            BrideRiaUser result = null;
            try
            {
                // A GET with neither parameters nor body; a null reply returns null.
                result = (BrideRiaUser)await HttpClient.GetAsync(apiAddress, "MobileUser", "GetUserDetails", null, typeof(BrideRiaUser));
            }
            catch (Exception e)
            { throw e; }
          
            return result;
        }

        public static async Task<BrideRiaUser> EditUserDetails(string apiAddress, BrideRiaUser user, string pincode, bool biometricConfirmed = false)
        {
            BrideRiaUser result = null;
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                // The pincode and the biometric flag are sent as parameters beside the user body;
                // the default false flag is still added.
                parameters.Add("pincode", pincode);
                parameters.Add("biometricConfirmed", biometricConfirmed);
                result = (BrideRiaUser)await HttpClient.PostAsync(apiAddress, "MobileUser", "EditUserDetails", parameters, user, typeof(BrideRiaUser));
            }
            catch (Exception e)
            { throw e; }

            return result;
        }

        /// <summary>
        /// Targets "Accounts" rather than "MobileUser". Any exception, including a failed cast, is
        /// caught and the method returns null, so callers must treat null as failure.
        /// </summary>
        public static async Task<BrideRiaUser> DisableBiometricConfirmed(string apiAddress)
        {
            BrideRiaUser updatedUser = null;
            try
            {
                object result = await HttpClient.GetAsync(apiAddress, "Accounts", "DisableBiometricConfirmed", null, typeof(BrideRiaUser));

                updatedUser = (BrideRiaUser)result;
            }
            catch (Exception)
            { }

            return updatedUser;
        }

        /// <summary>
        /// Builds a user whose only set field is IdentityNumber and posts it to the same
        /// EditUserDetails operation, with the pincode and biometric flag as parameters. The
        /// dictionary is built before the try, which still rethrows anything from the post.
        /// </summary>
        public static async Task<BrideRiaUser> EditUserIdentityNumber(string apiAddress, string identityNumber, string pincode, bool biometricConfirmed)
        {
            BrideRiaUser result = null;
            var user = new BrideRiaUser()
            {
                IdentityNumber = identityNumber
            };

            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("pincode", pincode);
            parameters.Add("biometricConfirmed", biometricConfirmed);

            try
            {
                result = (BrideRiaUser)await HttpClient.PostAsync(apiAddress, "MobileUser", "EditUserDetails", parameters, user, typeof(BrideRiaUser));
            }
            catch (Exception e)
            { throw e; }

            return result;
        }

        public static async Task<string> MobileUserNameByCellularNumber(string apiAddress, string cellularNumber)
        {
            string result = null;

            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("cellularNumber", cellularNumber);
                // The cellular number is the only parameter; the reply is cast to string, so a
                // null reply returns null.
                result = (string)await HttpClient.GetAsync(apiAddress, "MobileUser", "MobileUserNameByCellularNumber", parameters, typeof(string));
            }
            catch (Exception e)
            { throw e; }

            return result;
        }

        public static async Task<bool> ValidateMobileUser(string apiAddress, string pincode, bool biometricConfirmed)
        {
            bool result = false;

            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("pincode", pincode);
                parameters.Add("biometricConfirmed", biometricConfirmed);
                // Unboxing to bool means a null reply throws NullReferenceException, which is
                // rethrown, rather than returning false.
                result = (bool)await HttpClient.GetAsync(apiAddress, "MobileUser", "ValidateMobileUser", parameters, typeof(bool));
            }
            catch (Exception e)
            { throw e; }

            return result;
        }

        public static async Task<bool> RemoveMobileUserBrideRiaAccount(string apiAddress, string pincode, bool biometricConfirmed)
        {
            bool result = false;

            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("pincode", pincode);
                parameters.Add("biometricConfirmed", biometricConfirmed);
                // Same call shape as ValidateMobileUser, including the NullReferenceException on a
                // null reply; the true or false result is whatever the remote side sends.
                result = (bool)await HttpClient.GetAsync(apiAddress, "MobileUser", "RemoveMobileUserBrideRiaAccount", parameters, typeof(bool));
            }
            catch (Exception e)
            { throw e; }

            return result;
        }
    }
}
