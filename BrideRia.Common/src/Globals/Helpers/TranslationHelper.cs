/*
 * Exports the Hebrew and English translation dictionaries as one CSV text with Key, Hebrew and
 * English columns. Entries from both languages are merged by key into MergedTranslation objects,
 * with line breaks flattened first. A key present in only one language gets an empty string in the
 * other column.
 */
using Jalnerio.aNative.Core.Locale;
using Jalnerio.Infrastructure.ServiceInterface.Localization;
using System;
using System.Collections.Generic;


namespace BrideRia.Common.Globals.Helpers
{
    public class TranslationHelper
    {
        #region Public Static Methods

        public static string ConvertTranslationsToCSV(Dictionary<ApplicationLanguagesEnum, Language> LanguageDictionary)
        {
            // Both languages must be present in LanguageDictionary; indexing a missing one throws
            // KeyNotFoundException.
            var hebrew = LanguageDictionary[ApplicationLanguagesEnum.Hebrew].translateDictionary;
            var english = LanguageDictionary[ApplicationLanguagesEnum.English].translateDictionary;

            var merge = new Dictionary<string, MergedTranslation>();

            foreach(var kvp in hebrew)
            {
                var trimmedValue = RemoveLineBreak(kvp.Value); 
                if (!merge.ContainsKey(kvp.Key))
                {
                    var translation = new MergedTranslation(trimmedValue, string.Empty);
                    merge.Add(kvp.Key, translation);
                }
                else
                {
                    merge[kvp.Key].Hebrew = trimmedValue;
                }
            }


            foreach (var kvp in english)
            {
                var trimmedValue = RemoveLineBreak(kvp.Value);
                if (!merge.ContainsKey(kvp.Key))
                {
                    var translation = new MergedTranslation(string.Empty, trimmedValue);
                    merge.Add(kvp.Key, translation);
                }
                else
                {
                    // Keys already added from Hebrew get their English text filled in here, so a
                    // shared key yields one row.
                    merge[kvp.Key].English = trimmedValue;
                }
            }

            var csvString = string.Empty;

            csvString += "\"Key\",\"Hebrew\",\"English\"" + "\r\n";

            foreach (var kvp in merge)
            {
                // Double quotes inside values are doubled so each field stays intact;
                // rows follow dictionary enumeration order.
                csvString += string.Format("\"{0}\",\"{1}\",\"{2}\"" + "\r\n", kvp.Key.Replace("\"", "\"\""), kvp.Value.Hebrew.Replace("\"", "\"\""), kvp.Value.English.Replace("\"", "\"\""));
            }

            return csvString;
        }

        #endregion

        #region Private Static Methods

        private static string RemoveLineBreak(string value)
        {

            // Carriage returns become a visible marker and newlines are dropped, so "a\r\nb"
            // becomes "a [->] b" and each entry stays on one CSV line.
            value = value.Replace("\r", " [->] ");
            return value.Replace("\n", "");
        }

        #endregion
    }

    /// <summary>
    /// Holds one key's Hebrew and English text while the CSV is being assembled; either side may be
    /// an empty string.
    /// </summary>
    public class MergedTranslation
    {
        public MergedTranslation(string hebrew, string english)
        {
            Hebrew = hebrew;
            English = english;
        }

        public string Hebrew { get; set; }
        public string English { get; set; }

    }
}
