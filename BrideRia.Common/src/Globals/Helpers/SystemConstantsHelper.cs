/*
 * Looks up server-defined system constants by code from a static dictionary that a background call
 * fills from the API. When the code is absent or the cache is not loaded, it falls back to a model
 * built from the caller's defaults.
 */
using System;
using System.Collections.Generic;
using Jalnerio.aNative.Core.Logger;
using Jalnerio.Core.Models.SystemConstants;
using BrideRia.Common.Services.SystemConstants;
using BrideRia.Common.Globals.Helpers;

namespace BrideRia.Common.Globals.Helpers
{
    public static class SystemConstantsHelper
    {
        public const string ProximitySettingsKey = "BEACONTRANSMITTIME";
        public const string RetailChainImagePathKey = "RETAILCHAINIMAGEPATH";

        public const string MailingListLicenseNumber = "MAILINGLISTLICENSE";

        /// <summary>
        /// Stays null until the first fetch completes; the fetch is retried on later lookups while
        /// the dictionary is null or empty.
        /// </summary>
        private static Dictionary<string, SystemConstantsModel> systemConstants;
        public static SystemConstantsModel GetSystemConstant(string constantCode, string defaultStringValue = "", int defaultIntValue = 0)
        {
            var res = false;
            SystemConstantsModel systemConstantsModel = null;

            try
            {
                // InitializeSystemConstants is async void and not awaited, so the first calls
                // usually find the cache not loaded yet and return the defaults.
                InitializeSystemConstants();
                res = systemConstants != null && systemConstants.TryGetValue(constantCode, out systemConstantsModel);
            }
            catch (Exception ex)
            {
                Log.Current.LogError(ex);
            }
            // The fallback uses defaultIntValue for both Value and DefaultValue and
            // defaultStringValue for TextValue, so callers always receive a non-null model.
            if (systemConstantsModel == null || !res)
            {
                systemConstantsModel = new SystemConstantsModel()
                {
                    Code = constantCode,
                    Value = defaultIntValue,
                    DefaultValue = defaultIntValue,
                    TextValue = defaultStringValue
                };
            }
            return systemConstantsModel;
        }

        public static async void InitializeSystemConstants()
        {
            try
            {
                // A failed fetch is logged and leaves the field as it was, so the next lookup
                // tries again.
                if (systemConstants == null || systemConstants.Count == 0)
                    systemConstants = await SystemConstantsService.GetSystemConstants(Global.ApiAddress);
            }
            catch (Exception ex)
            {
                Log.Current.LogError(ex);
            }
        }

    }
}
