using System.Collections.Generic;
using Jalnerio.Infrastructure.ServiceInterface.Localization;

namespace Jalnerio.aNative.Core.Locale
{
    public enum LanguageDirectionEnum
    {
        LTR,
        RTL,
        Ltr = LTR,
        Rtl = RTL
    }

    /// <summary>
    /// The app's languages, the current one and its translations.
    /// </summary>
    public interface ILocale
    {
        ApplicationLanguagesEnum GetCurrentLanguage();
        List<ApplicationLanguagesEnum> Languages();
        void SetCurrentLanguage(ApplicationLanguagesEnum language);
        bool HasLanguageChanged();
        void SetLanguageChanged();
        LanguageDirectionEnum GetDirection();
        /// <summary>
        /// The translation of key in the current language, or null when there is none.
        /// </summary>
        string LocalString(string key);
    }

    /// <summary>
    /// Holds the locale that AppShell.SetLocale sets.
    /// </summary>
    public static class LocaleProvider
    {
        public static ILocale Current { get; set; }

        /// <summary>
        /// The translation of key, or key itself when no locale is set or it has no translation.
        /// </summary>
        public static string LocalString(string key)
        {
            if (key == null || Current == null)
                return key;

            return Current.LocalString(key) ?? key;
        }
    }
}
