/*
 * Holds a password restore screen's static locale keys and the validation question and answer
 * strings, both null until set, with no logic of its own.
 */
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace BrideRia.Common.ViewModels.Restore
{
    public class RestorePasswordViewModel : BaseViewModel
    {
        #region Locale Strings

        public static LocaleString RestoreTitle = new LocaleString("RestoreTitle");
        public static LocaleString ValidationAnswerHint = new LocaleString("ValidationAnswerHint");
        public static LocaleString RestoreHint = new LocaleString("RestoreHint");
        public static LocaleString AnswerError = new LocaleString("AnswerError");
        /// <summary>
        /// Field names and keys are spelled identically here; the key string, not the field name,
        /// is what gets passed to LocaleString.
        /// </summary>
        public static LocaleString RestoerSucceeded = new LocaleString("RestoerSucceeded");
        public static LocaleString RestoerFaild = new LocaleString("RestoerFaild");
        #endregion

        #region Public Properties

        public string ValidationAnswer { get; set; }

        public string ValidationQuestion { get; set; }

        #endregion
    }
}
