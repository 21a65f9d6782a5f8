/*
 * Holds build-wide constants and the addresses chosen by application mode. Static fields
 * initialize in declaration order: AppModeEnum and APIVersion come first, then the API address,
 * mode label, push project number and download link derived from them. Later in the order an
 * AuthenticationConfig is created, whose constructor sets the authentication addresses from the
 * same mode. Other code reads Global.ApiAddress for its service calls, as AppCache does for
 * messages, benefits and configuration.
 */
using Jalnerio.aNative.Core.Locale;
using BrideRia.Common.Globals.ApplicationMode;

namespace BrideRia.Common.Globals
{
    public static class Global
    {
        public const string AuthenticationClientId = "<AUTHENTICATION_CLIENT_ID>";
        public const string AuthenticationClientSecret = "<AUTHENTICATION_CLIENT_SECRET>";

        /// <summary>
        /// Set before the initializers below, which read it; they run in declaration order.
        /// </summary>
        public static ApplicationModeEnum AppModeEnum = ApplicationModeEnum.Production;
        /// <summary>
        /// Becomes part of the QA, Present and Production API paths; the Dev address does not use
        /// it.
        /// </summary>
        public static string APIVersion = "2.0.7.3";
        public static string VersionDate = "06.06.2021";
        /// <summary>
        /// These values are computed once at type start-up, so later changes to AppModeEnum or
        /// APIVersion do not update them.
        /// </summary>
        public static string ApiAddress = GetApiAddress();
        public static string ApplicationMode = GetApplicationModeDescription();
        public static string ProjectNumberGcm = GetGcmProjectNumber();
        public static string LinkDownloadApp = GetApplicationDownloadLink();    

        /// <summary>
        /// A mode without a case returns the empty string.
        /// </summary>
        private static string GetApiAddress()
        {
            string result = string.Empty;
            switch (AppModeEnum)
            {
                case ApplicationModeEnum.Dev:
                    result = "http://172.16.4.81/BrideRia.WebApplication/api";
                    break;
                case ApplicationModeEnum.QA:
                    // The API version is part of the path, e.g.
                    // "BrideRia.WebApplication.2.0.7.3/api".
                    result = "https://qa.example/BrideRia.WebApplication." + APIVersion + "/api";
                    break;
                case ApplicationModeEnum.Present:
                    result = "http://203.0.113.10:8081/BrideRia.WebApplication." + APIVersion + "/api";
                    break;
                case ApplicationModeEnum.Production:
                    result = "https://api.example/BrideRia.WebApplication." + APIVersion + "/api";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Empty for every app except Point apps outside Production, which get the mode name.
        /// </summary>
        private static string GetApplicationModeDescription()
        {
            string result = string.Empty;

           // AppCache.PointApp reads AppCache.ApplicationType at the moment Global initializes;
           // with its WhiteLable default the result is empty unless the type is changed before
           // Global is first used.
           if(AppCache.PointApp)
           {
                if (AppModeEnum == ApplicationModeEnum.Production)
                {
                    result = string.Empty;
                }
                else
                {
                    result = AppModeEnum.ToString();
                }
            }
        else
            {
                result = string.Empty;
            }

            return result;
        }

        /// <summary>
        /// Same mode switch as GetApiAddress, returning the push project number; a mode without a
        /// case gives an empty string.
        /// </summary>
        private static string GetGcmProjectNumber()
        {
            string result = string.Empty;
            switch (AppModeEnum)
            {
                case ApplicationModeEnum.Dev:
                    result = "<GCM_PROJECT_NUMBER>";
                    break;
                case ApplicationModeEnum.QA:
                    result = "<GCM_PROJECT_NUMBER_QA>";
                    break;
                case ApplicationModeEnum.Present:
                    result = "<GCM_PROJECT_NUMBER_PRESENT>";
                    break;
                case ApplicationModeEnum.Production:
                    result = "<GCM_PROJECT_NUMBER>";
                    break;
            }

            return result;
        }

        /// <summary>
        /// Download page for the mode; unlike the API address it carries no version in the path.
        /// </summary>
        private static string GetApplicationDownloadLink()
        {
            string result = string.Empty;
            switch (AppModeEnum)
            {
                case ApplicationModeEnum.Dev:
                    result =  "https://dev.example/mobileresources/Apps/BrideRiaStore.html";
                    break;
                case ApplicationModeEnum.QA:
                    result = "https://qa.example/mobileresources/Apps/BrideRiaStore.html";
                    break;
                case ApplicationModeEnum.Present:
                    result ="http://203.0.113.10:8081/mobileresources/Apps/BrideRiaStore.html";
                    break;
                case ApplicationModeEnum.Production:
                    result = "https://api.example/mobileresources/Apps/BrideRiaStore.html";
                    break;
            }
            return result;
        }

        public static string FacebookAppId = "<FACEBOOK_APP_ID>";
        public static string FacebookAppName = "Point";

        /// <summary>
        /// Created during static start-up, so Global's first use also sets the authentication
        /// addresses.
        /// </summary>
        public static AuthenticationConfig authenticationConfig = new AuthenticationConfig();

        /// <summary>
        /// Day first, then month, each two digits, then a four-digit year.
        /// </summary>
        public static string DateFormatDMY = "dd/MM/yyyy";

        /// <summary>
        /// Channel id and name used when push notifications are shown.
        /// </summary>
        public static readonly string PUSH_NOTIFICATION_CHANNEL_ID = "point_notification_channel";
        public static readonly string PUSH_NOTIFICATION_CHANNEL_NAME = "Point";
        public static readonly int PUSH_NOTIFICATION_ID = 100;

    }
}
