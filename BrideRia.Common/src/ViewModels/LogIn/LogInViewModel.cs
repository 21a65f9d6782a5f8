/*
 * Carries the state for a log-in screen: static locale keys for the prompts and the success and
 * error messages of the regular, Facebook and Google sign-in flows, plus the user, security
 * question and answer being entered. Only User is created in the constructor; Question, Answer and
 * View stay null until a caller assigns them.
 */
using BrideRia.ServiceInterface.UserManagement;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace BrideRia.Common.ViewModels.LogIn
{
    public class LogInViewModel : BaseViewModel
    {
        #region Locale Strings

        public static LocaleString ConnectHint = new LocaleString("ConnectHint");
        public static LocaleString RestorePasswordHint = new LocaleString("RestorePasswordHint");
        public static LocaleString ConnectFacebookHint = new LocaleString("ConnectFacebookHint");
        public static LocaleString RegisterHint = new LocaleString("RegisterHint");
        public static LocaleString ConnectSucceeded = new LocaleString("ConnectSucceeded");
        public static LocaleString FailedEnter = new LocaleString("FailedEnter");
        public static LocaleString WrongAnswer = new LocaleString("WrongAnswer");
        public static LocaleString SecurityAnswerHint = new LocaleString("SecurityAnswerHint");
        public static LocaleString FirstTime = new LocaleString("FirstTime");
        public static LocaleString RegisteredEntry = new LocaleString("RegisteredEntry");
        public static LocaleString DetailsLogIn = new LocaleString("DetailsLogIn");
        public static LocaleString FacebookLogInTitle = new LocaleString("FacebookLogInTitle");
        public static LocaleString FacebookLogInCanceledMessage = new LocaleString("FacebookLogInCanceledMessage");
        public static LocaleString FacebookLogInErrorMessage = new LocaleString("FacebookLogInErrorMessage");
        public static LocaleString GoogleLogInTitle = new LocaleString("GoogleLogInTitle");
        public static LocaleString GoogleLogInErrorMessage = new LocaleString("GoogleLogInErrorMessage");
        public static LocaleString GoogleLogInFailedMessage = new LocaleString("GoogleLogInFailedMessage");
        public static LocaleString Close = new LocaleString("Close");

        #endregion

        #region Public Properties

        /// <summary>
        /// Never null after construction, because the constructor assigns a fresh BrideRiaUser;
        /// callers can still replace it through the setter.
        /// </summary>
        public BrideRiaUser User { get; set; }

        /// <summary>
        /// Question and Answer stay null until set, so code comparing Answer must allow for null.
        /// </summary>
        public string Question { get; set; }

        public string Answer { get; set; }

        public string View { get; set; }

        #endregion

        public LogInViewModel()
        {
            User = new BrideRiaUser();
        }
    }
}
