/*
 * Gathers what the registration and login screens share. It has a large set of static LocaleString
 * texts for prompts, titles, confirmation steps, security questions and error messages, plus
 * per-instance state for the user being registered. The instance state is plain data: a
 * BrideRiaUser created in the constructor, gender and birth year choices, approval flags and a
 * date, a list position, secret question texts and a notification id. PincodeLength fixes the
 * expected pincode length at four for any code that reads it. No member here validates or links
 * these values; callers set and read them across the flow.
 */
using BrideRia.ServiceInterface.UserManagement;
using Jalnerio.aNative.Core.Locale;
using Jalnerio.aNative.Core.UserInterface.ViewModels;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;
using System;
using System.Collections.Generic;

namespace BrideRia.Common.ViewModels.LogIn
{
    public class RegisterViewModel : BaseViewModel
    {
        /// <summary>
        /// Each field is a static LocaleString built from a key, and the key usually matches the
        /// name but not always. UserNameHint and MobilePhoneNumberHint both use
        /// MobilePhoneNumberHint, IdentityNumberHint uses UserIdHint, FirstNameHint uses FirstName,
        /// ConditionsText uses ThanConditions, and ExitButton uses Exit.
        /// </summary>
        public static LocaleString
            Wellcome = new LocaleString("Wellcome"),
            EmailHint = new LocaleString("EmailHint"),
            ConfirmEmailHint = new LocaleString("ConfirmEmailHint"),
            UserNameHint = new LocaleString("MobilePhoneNumberHint"),
            IdentityNumberHint = new LocaleString("UserIdHint"),
            NotRequired = new LocaleString("NotRequired"),
            RegulationDocument = new LocaleString("RegulationDocument"),
            FirstNameHint = new LocaleString("FirstName"), 
            LastNameHint = new LocaleString("LastName"),
            MobilePhoneNumberHint = new LocaleString("MobilePhoneNumberHint"),
            MobilePhoneAreaCodeHint = new LocaleString("MobilePhoneAreaCodeHint"),
            RegulationButton = new LocaleString("RegulationButton"),
            ConditionsText = new LocaleString("ThanConditions"),
            BrideRia = new LocaleString("BrideRia"),
            ApprovalSavePassword = new LocaleString("ApprovalSavePassword"),
            Invalid = new LocaleString("Invalid"),

            NavigateToSettingsFingerPrint = new LocaleString("NavigateToSettingsFingerPrint"),
            MoveToSecureSettings = new LocaleString("MoveToSecureSettings"),
            Cancel = new LocaleString("Cancel"),
            Ok = new LocaleString("Ok"),

            CityHint = new LocaleString("City"),
            BirthYearHint = new LocaleString("BirthYear"),
            GenderHint = new LocaleString("Gender"),
            ChooseGender = new LocaleString("ChooseGender"),

            EnterPincode = new LocaleString("EnterPincode"),
            IdentifiedThroughFingerPrint = new LocaleString("IdentifiedThroughFingerPrint"),
            EnableIdentificationFingerprints = new LocaleString("EnableIdentificationFingerprints"),
            EnableProximityNotifications = new LocaleString("EnableProximityNotifications"),
            EnterConfirmPincode = new LocaleString("EnterConfirmPincode"),
            EnterPincodeDetails = new LocaleString("EnterPincodeDetails"),
            WelcomeRegister = new LocaleString("WelcomeRegister"),
            DetailsRegister = new LocaleString("DetailsRegister"),
            Next = new LocaleString("Next"),
            SaveNext = new LocaleString("SaveNext"),
            Return = new LocaleString("Return"),
            ExitButton = new LocaleString("Exit"),
            Finish = new LocaleString("Finish"),
            RegistrationFailed = new LocaleString("RegistrationFailed"),
            LoginFailed = new LocaleString("LoginFailed"),

            RegistrationSucceeded = new LocaleString("RegistrationSucceeded"),
            LoginSucceeded = new LocaleString("LoginSucceeded"),
            CellularNumberConfirmed = new LocaleString("CellularNumberConfirmed"),
            CellularNumberConfirmedEmailAddressConfirmationRequired = new LocaleString("CellularNumberConfirmedEmailAddressConfirmationRequired"),

            EmailConfirmed = new LocaleString("EmailConfirmed"),
            EmailConfirmedCellularNumberConfirmationRequired = new LocaleString("EmailConfirmedCellularNumberConfirmationRequired"),
            Verifying = new LocaleString("Verifying"),
            Connecting = new LocaleString("Connecting"),

            ConfirmationFailed = new LocaleString("ConfirmationFailed"),
            EmailConfirmationFailedTryAgain = new LocaleString("EmailConfirmationFailedTryAgain"),
            EmailConfirmationFailedNewCodeHasBeenSent = new LocaleString("EmailConfirmationFailedNewCodeHasBeenSent"),
            CellularNumberConfirmationFailedTryAgain = new LocaleString("CellularNumberConfirmationFailedTryAgain"),

            CellularNumberConfirmationFailedNewCodeHasBeenSent = new LocaleString("CellularNumberConfirmationFailedNewCodeHasBeenSent"),

            ConfirmEmailAddress = new LocaleString("ConfirmEmailAddress"),
            ConfirmCellularNumber = new LocaleString("ConfirmCellularNumber"),
            ConfirmationCode = new LocaleString("ConfirmationCode"),
            PasswordHint = new LocaleString("PasswordHint"),
            Password = new LocaleString("Password"),
            PendingForEmailConfirmation = new LocaleString("PendingForEmailConfirmation"),
            PendingForCellularNumberConfirmation = new LocaleString("PendingForCellularNumberConfirmation"),
       
            ValidationAnswerHint = new LocaleString("ValidationAnswerHint"),
            QuestionChoose = new LocaleString("QuestionChoose"),
            QuestionPet = new LocaleString("QuestionPet"),
            QuestionStreet = new LocaleString("QuestionStreet"),
            QuestionMother = new LocaleString("QuestionMother"),
            QuestionSchool = new LocaleString("QuestionSchool"),
            QuestionFriend = new LocaleString("QuestionFriend"),

            RegisterTitle = new LocaleString("RegisterTitle"),
            EmailTitle = new LocaleString("EmailTitle"),
            MainTitle = new LocaleString("MainTitle"),
            PasswordTitle = new LocaleString("PasswordTitle"),
            RegulationTitle = new LocaleString("RegulationTitle"),
            SecretquestionTitle = new LocaleString("SecretquestionTitle"),
            RegulationDocumentTitle = new LocaleString("RegulationDocumentTitle"),
            TitleQuestion = new LocaleString("TitleQuestion"),
            DetailsQuestion = new LocaleString("DetailsQuestion"),

            MobileUserExistsError = new LocaleString("MobileUserExistsError"),
            UserIdExistsError = new LocaleString("UserIdExistsError"),
            EmailExistsError = new LocaleString("EmailExistsError"),
            CellularNumberExistsError = new LocaleString("CellularNumberExistsError"),
            ConfirmPincodeDontMatch = new LocaleString("ConfirmPincodeDontMatch"),
            ConfirmEmailDontMatch = new LocaleString("ConfirmEmailDontMatch"),
            InvalidUserGenderInput = new LocaleString("InvalidUserGenderInput"),
            InvalidUserBirthYearInput = new LocaleString("InvalidUserBirthYearInput"),
            MandatoryRegistrationInputIsMissing = new LocaleString("MandatoryRegistrationInputIsMissing"),

            TitleRegulationApproval = new LocaleString("TitleRegulationApproval"),
            DetailsApproval = new LocaleString("DetailsApproval"),
            textApproval = new LocaleString("textApproval"),
            textApprovalMessage = new LocaleString("textApprovalMessage"),

            RegisterFinish = new LocaleString("RegisterFinish"),
            FinishRegister = new LocaleString("FinishRegister"),
            Hooray = new LocaleString("Hooray"),
            SuccessfullyRegister = new LocaleString("SuccessfullyRegister"),

            DetailsSendSms = new LocaleString("DetailsSendSms"),
            DetailsAuthentication = new LocaleString("DetailsAuthentication"),
            SuccessfullyRegisteredAndAuthenticated =
                new LocaleString("SuccessfullyRegisteredAndAuthenticated"),

            EnterAccount = new LocaleString("EnterAccount"),
            WaitMessage = new LocaleString("WaitMessage"),
            SendSmsAgain = new LocaleString("SendSmsAgain"),
            SuccessSendMessage = new LocaleString("SuccessSendMessage"),
            FaildSendMessage = new LocaleString("FaildSendMessage"),
            Continue = new LocaleString("Continue"),
            WritePasswordAgain = new LocaleString("WritePasswordAgain"),
            UnknownUser = new LocaleString("UnknownUser"),
            WrongAnswer = new LocaleString("WrongAnswer"),
            PrivacyPolicy = new LocaleString("PrivacyPolicy");

     /// <summary>
     /// A second static declaration holds the registration validation texts. Static initializers
     /// run in textual order, so these are created after the first group, though none of them reads
     /// another.
     /// </summary>
     public static LocaleString ValidRegistration = new LocaleString("ValidRegistration"),
            RegistrationCellularPhoneFormatError = new LocaleString("RegistrationCellularPhoneFormatError"),
            RegistrationEmailFormatError = new LocaleString("RegistrationEmailFormatError"),
            RegistrationFirstNameFormatError = new LocaleString("RegistrationFirstNameFormatError"),
            RegistrationLastNameFormatError = new LocaleString("RegistrationLastNameFormatError"),
            RegistrationUserAgreementError = new LocaleString("RegistrationUserAgreementError"),
            RegistrationBirthDateFormatError = new LocaleString("RegistrationBirthDateFormatError"),
            RegistrationGenderFormatError = new LocaleString("RegistrationGenderFormatError"),
            RegistrationCityFormatError = new LocaleString("RegistrationCityFormatError"),
            RegistrationGeneralFormatError = new LocaleString("RegistrationGeneralFormatError");

        
        /// <summary>
        /// Creates User up front so it is not null right after construction. The public setter can
        /// still replace it, including with null.
        /// </summary>
        public RegisterViewModel()
        {
            User = new BrideRiaUser();
        }

        public BrideRiaUser User { get; set; }
        /// <summary>
        /// These are value types. UserGender starts at the enum's zero value, and UserBirthYear and
        /// EULApprovementDate start at DateTime.MinValue, so reading them before assignment yields
        /// those defaults rather than null.
        /// </summary>
        public GenderEnum UserGender { get; set; }
        public DateTime UserBirthYear { get; set; }
        /// <summary>
        /// Because this is a const, its value is copied into referencing code at compile time.
        /// Changing it needs every caller, including those in other assemblies, to be rebuilt.
        /// </summary>
        public const int PincodeLength = 4;

        public string ImageMessagePath { get; set; }
        public string RegisterSettingItemImage { get; set; }
        /// <summary>
        /// Both approval flags start false until set.
        /// </summary>
        public bool isRegulationAproval { get; set; }
        public bool isMessagesAproval { get; set; }
        /// <summary>
        /// Starts at 0 until a caller sets it.
        /// </summary>
        public int ItemPositionList { get; set; }
        public DateTime EULApprovementDate { get; set; }



        /// <summary>
        /// Unlike User, this has no initializer and stays null until assigned.
        /// </summary>
        public List<string> ValidationSecretQuestionList { get; set; } 

        /// <summary>
        /// Written with its full namespace, so it always refers to
        /// BrideRia.Common.Models.NotificationId whatever the imports bring in.
        /// </summary>
        public BrideRia.Common.Models.NotificationId Notification { get; set; }
    }
}
