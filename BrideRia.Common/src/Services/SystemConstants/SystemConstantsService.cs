/*
 * Wraps the server's SystemConstants controller. One call fetches all system constants and another
 * posts a configuration back. Two more fetch an ApplicationConfigurationResponse and pick one
 * entry from its ApplicationConfigurations dictionary, keyed either by the application enum's
 * number as text or by a given name. The two selectors at the bottom do that lookup. The async
 * getters use only the non-merging one; the other selector combines the entry under key "0" with
 * the named one. Failures of the constants fetch and of the post reach the caller, while both
 * configuration getters log the error and return null.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BrideRia.Models.Applications;
using Jalnerio.aNative.Core.Http;
using Jalnerio.Core.Models.SystemConstants;
using Jalnerio.aNative.Core.Logger;
using ObjectManipulation;

namespace BrideRia.Common.Services.SystemConstants
{
    public static class SystemConstantsService
    {
        /// <summary>
        /// Get application's system constants
        /// </summary>
        public static async Task<Dictionary<string, SystemConstantsModel>> GetSystemConstants(string apiAddress)
        {
            try
            {
                // The untyped GetAsync result is cast to the dictionary type it was asked to
                // deserialize into, and no query parameters are sent.
                return (Dictionary<string, SystemConstantsModel>)await HttpClient.GetAsync(apiAddress, "SystemConstants", "GetSystemConstants", null, typeof(Dictionary<string, SystemConstantsModel>));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get application configuration
        /// </summary>
        public static async Task<ApplicationConfiguration> GetApplicationConfiguration(string apiAddress, ApplicationEnum application)
        {
            // Stays null when the request, the cast or the lookup fails, so callers must handle a
            // null configuration.
            ApplicationConfiguration configuration = null;

            try
            {
                var parameters = new Dictionary<string, object>
                {
                    { "application", application }
                };

                var response = (ApplicationConfigurationResponse)await HttpClient.GetAsync(apiAddress, "SystemConstants", "GetApplicationConfiguration", parameters, typeof(ApplicationConfigurationResponse));
                // The dictionary key is the enum's numeric value as text: an application whose
                // enum value is 3 is looked up under "3". Only that entry is returned, with no
                // merging of the "0" entry.
                configuration = GetSpecificApplicationConfiguration(response, ((int)application).ToString());
            }
            catch (Exception ex)
            {
                // Any failure, including a failed cast of the response, is logged instead of
                // thrown, leaving configuration null.
                Log.Current.LogError(ex);
            }

            return configuration;
        }

        /// <summary>
        /// Get application configuration
        /// </summary>
        public static async Task<ApplicationConfiguration> GetApplicationConfigurationByName(string apiAddress, string applicationConfigurationName)
        {
            ApplicationConfiguration configuration = null;
            
            try
            {
                var parameters = new Dictionary<string, object>
                {
                    { "applicationConfigurationName", applicationConfigurationName }
                };

                var response = (ApplicationConfigurationResponse)await HttpClient.GetAsync(apiAddress, "SystemConstants", "GetApplicationConfigurationByName", parameters, typeof(ApplicationConfigurationResponse));
                // Here the lookup key is the name itself, the same string that was sent to the
                // server as the query parameter.
                configuration = GetSpecificApplicationConfiguration(response, applicationConfigurationName);
            }
            catch (Exception ex)
            {
                Log.Current.LogError(ex);
            }

            return configuration;
        }


        /// <summary>
        /// Set application configuration
        /// </summary>
        public static async Task SetApplicationConfiguration(string apiAddress, ApplicationConfiguration configuration)
        {
            try
            {
                // Sends the configuration as the request body with no query parameters and asks
                // for a string back.
                var result = (string)await HttpClient.PostAsync(apiAddress, "SystemConstants", "SetApplicationConfiguration", null, configuration, typeof(string));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Get application configuration, by default, application configuration contains global configuration and application configuration information.
        /// </summary>
        public static ApplicationConfiguration GetApplicationConfiguration(ApplicationConfigurationResponse applicationConfigurationResponse, string applicationConfigurationName)
        {
            ApplicationConfiguration resultedApplicationConfiguration = null;

            // A null response or a null ApplicationConfigurations dictionary gives null.
            if (applicationConfigurationResponse != null && applicationConfigurationResponse.ApplicationConfigurations != null)
            {
                // TryGetValue sets the result to null when key "0" is absent, so the method then
                // returns null even if the named entry exists.
                bool isGlobalConfigurationExist = applicationConfigurationResponse.ApplicationConfigurations.TryGetValue("0", out resultedApplicationConfiguration);
                bool isApplicationConfigurationExist = applicationConfigurationResponse.ApplicationConfigurations.TryGetValue(applicationConfigurationName, out ApplicationConfiguration appConfig);

                // Merge runs only when both entries are found. When only "0" exists it is returned
                // as it is, and in both cases the object returned is the one stored under "0".
                if (isGlobalConfigurationExist && isApplicationConfigurationExist)
                {
                    DuplicatorHelper.Merge(resultedApplicationConfiguration, appConfig, true);
                }
            }


            return resultedApplicationConfiguration;
        }

        /// <summary>
        /// Get application configuration, by default, application configuration contains global configuration and application configuration information, but this method does not merge and do not include global configuration.
        /// </summary>
        public static ApplicationConfiguration GetSpecificApplicationConfiguration(ApplicationConfigurationResponse applicationConfigurationResponse, string applicationConfigurationName)
        {
            ApplicationConfiguration resultedApplicationConfiguration = null;

            if (applicationConfigurationResponse != null && applicationConfigurationResponse.ApplicationConfigurations != null)
            {
                // A missing key returns null, with no fallback to the "0" entry.
                if (applicationConfigurationResponse.ApplicationConfigurations.TryGetValue(applicationConfigurationName, out ApplicationConfiguration appConfig))
                {
                    resultedApplicationConfiguration = appConfig;
                }
            }


            return resultedApplicationConfiguration;
        }
    }
}
