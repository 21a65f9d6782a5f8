using System;
using System.Collections.Generic;
using System.Linq;
using Jalnerio.Infrastructure.ServiceInterface.Localization;

namespace Jalnerio.aNative.Core.Locale
{
    /// <summary>
    /// One language: its direction and its table of key to text.
    /// </summary>
    public class Language
    {
        public ApplicationLanguagesEnum LanguageEnum { get; set; }

        public LanguageDirectionEnum DirectionEnum { get; set; }

        public Dictionary<string, string> translateDictionary { get; set; }
    }

    /// <summary>
    /// The locale built from the languages added. The first language added is current until
    /// another is chosen; the choice is kept in LanguageFile through IO.File.Current, so it
    /// outlives the restart that follows it.
    /// </summary>
    public class LocaleHelper : ILocale
    {
        public const string LanguageFile = "CurrentLanguage.txt";

        private readonly Dictionary<ApplicationLanguagesEnum, Language> LanguageDictionary = new Dictionary<ApplicationLanguagesEnum, Language>();

        private ApplicationLanguagesEnum? currentLanguage;

        private bool languageChanged;

        private bool savedLanguageRead;

        public void AddLang(Language language)
        {
            LanguageDictionary[language.LanguageEnum] = language;
        }

        public ApplicationLanguagesEnum GetCurrentLanguage()
        {
            return CurrentLanguage().LanguageEnum;
        }

        public List<ApplicationLanguagesEnum> Languages()
        {
            return LanguageDictionary.Keys.ToList();
        }

        public void SetCurrentLanguage(ApplicationLanguagesEnum language)
        {
            currentLanguage = language;
            IO.File.Current?.WriteAllText(LanguageFile, language.ToString());
        }

        public bool HasLanguageChanged()
        {
            return languageChanged;
        }

        public void SetLanguageChanged()
        {
            languageChanged = true;
        }

        public LanguageDirectionEnum GetDirection()
        {
            return CurrentLanguage().DirectionEnum;
        }

        public string LocalString(string key)
        {
            string text = null;
            var language = CurrentLanguage();
            if (language != null && language.translateDictionary != null)
                language.translateDictionary.TryGetValue(key, out text);

            return text;
        }

        /// <summary>
        /// The chosen language (read back from LanguageFile once), or the first one added.
        /// </summary>
        private Language CurrentLanguage()
        {
            if (!savedLanguageRead && currentLanguage == null && IO.File.Current != null)
            {
                savedLanguageRead = true;
                if (Enum.TryParse(IO.File.Current.ReadAllText(LanguageFile), out ApplicationLanguagesEnum saved))
                    currentLanguage = saved;
            }

            Language language;
            if (currentLanguage != null && LanguageDictionary.TryGetValue(currentLanguage.Value, out language))
                return language;

            return LanguageDictionary.Values.FirstOrDefault();
        }
    }
}
