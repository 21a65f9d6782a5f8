namespace Jalnerio.Infrastructure.ServiceInterface.UserManagement
{
    /// <summary>
    /// Represents enum of authentication registration error result.
    /// </summary>
    public enum AuthenticationUserRegistrationErrorEnum
    {
        /// <summary>
        /// Valid registration
        /// </summary>
        ValidRegistration = 0,
        Valid = ValidRegistration,
        Success = ValidRegistration,
        Succeeded = ValidRegistration,

        /// <summary>
        /// Cellular phone is not in valid format
        /// </summary>
        CellularPhoneFormatError = 1,
        CellularNumberFormat = CellularPhoneFormatError,

        /// <summary>
        /// Identity number is not unique
        /// </summary>
        NonUniqueIdentityNumberError = 2,
        UserIdExists = NonUniqueIdentityNumberError,

        /// <summary>
        /// Cellular phone is not unique
        /// </summary>
        NonUniqueCellularPhoneError = 3,
        CellularNumberExists = NonUniqueCellularPhoneError,

        /// <summary>
        /// Email is not valid
        /// </summary>
        EmailFormatError = 4,
        EmailFormat = EmailFormatError,

        /// <summary>
        /// Email is not unique
        /// </summary>
        NonUniqueEmailError = 5,
        EmailExists = NonUniqueEmailError,

        /// <summary>
        /// FirstName is not valid
        /// </summary>
        FirstNameFormatError = 6,
        NameFormat = FirstNameFormatError,

        /// <summary>
        /// LastName is not valid
        /// </summary>
        LastNameFormatError = 7,
        SecondNameFormat = LastNameFormatError,

        /// <summary>
        /// User did not confirm Jalnerio User Agreement
        /// </summary>
        UserAgreementError = 8,
        UserAgreement = UserAgreementError,

        /// <summary>
        /// User's birthdate is not valid
        /// </summary>
        BirthDateFormatError = 9,
        BirthDateFormat = BirthDateFormatError,

        /// <summary>
        /// User's gender is not valid
        /// </summary>
        GenderFormatError = 10,
        GenderFormat = GenderFormatError,

        /// <summary>
        /// User's city is not valid
        /// </summary>
        CityFormatError = 11,
        CityFormat = CityFormatError,

        /// <summary>
        /// General format error
        /// </summary>
        GeneralFormatError = 12,
        Unknown = GeneralFormatError,
    }
}
