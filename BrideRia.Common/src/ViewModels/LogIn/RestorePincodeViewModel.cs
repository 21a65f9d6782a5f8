/*
 * Holds the state for restoring a pincode through security questions: static locale keys for
 * titles, prompts and the success, failure, invalid and unavailable outcomes, plus the question
 * and answer models. The constructor creates both SecurityAnswers and SecurityQuestions, so
 * screens can fill them without a null check, while StartView stays null until set.
 */
using Jalnerio.aNative.Core.Authentication.Models.AuthenticationUser.SecurityQuestions;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.UserInterface.ViewModels;

namespace BrideRia.Common.ViewModels.LogIn
{
    public class RestorePincodeViewModel : BaseViewModel
    {
        #region Locale Strings

        /// <summary>
        /// Marked new so it hides any inherited static Send member; references made through this
        /// type resolve to this field.
        /// </summary>
        public static new LocaleString Send = new LocaleString("Send");
        public static LocaleString RestorePincodeTitle = new LocaleString("RestorePincodeTitle");
        public static LocaleString NewPincodeTitle = new LocaleString("NewPincodeTitle");
        public static LocaleString WrongVerificationAnswer = new LocaleString("WrongVerificationAnswer");
        public static LocaleString ChoosePassword = new LocaleString("ChoosePassword");
        public static LocaleString ChoosePasswordAgain = new LocaleString("ChoosePasswordAgain");
        public static LocaleString DetailsRestorePasswordTitle = new LocaleString("DetailsRestorePasswordTitle");
        public static LocaleString DetailsRestoreQuestions = new LocaleString("DetailsRestoreQuestions");
        public static LocaleString DetailsRestoreQuestionsTitle = new LocaleString("DetailsRestoreQuestionsTitle");
        public static LocaleString ResetPincodeSucceededText = new LocaleString("ResetPincodeSucceededText");
        public static LocaleString ResetPincodeFailedText = new LocaleString("ResetPincodeFailedText");
        public static LocaleString PincodeValidatingText = new LocaleString("PincodeValidatingText");
        public static LocaleString PincodeInvalidTitle = new LocaleString("PincodeInvalidTitle");
        public static LocaleString PincodeInvalidText = new LocaleString("PincodeInvalidText");
        public static LocaleString PincodeServiceUnavailableText = new LocaleString("PincodeServiceUnavailableText");
        public static LocaleString Close = new LocaleString("Close");

        #endregion

        #region Public Properties

        /// <summary>
        /// Created empty by the constructor; replacing it through the setter drops whatever answers
        /// the old instance held.
        /// </summary>
        public SecurityAnswersModel SecurityAnswers { get; set; }

        public SecurityQuestionsReturnModel SecurityQuestions { get; set; }

        /// <summary>
        /// Null until assigned, and nothing here restricts which values it may take.
        /// </summary>
        public string StartView { get; set; }
        
        #endregion

        public RestorePincodeViewModel()
        {
            SecurityAnswers = new SecurityAnswersModel();
            SecurityQuestions = new SecurityQuestionsReturnModel();
        }
    }
}
