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

        /// <summary>
        /// Cellular phone is not in valid format
        /// </summary>
        CellularPhoneFormatError = 1,

        /// <summary>
        /// Identity number is not unique
        /// </summary>
        NonUniqueIdentityNumberError = 2,

        /// <summary>
        /// Cellular phone is not unique
        /// </summary>
        NonUniqueCellularPhoneError = 3,

        /// <summary>
        /// Email is not valid
        /// </summary>
        EmailFormatError = 4,

        /// <summary>
        /// Email is not unique
        /// </summary>
        NonUniqueEmailError = 5,

        /// <summary>
        /// FirstName is not valid
        /// </summary>
        FirstNameFormatError = 6,

        /// <summary>
        /// LastName is not valid
        /// </summary>
        LastNameFormatError = 7,

        /// <summary>
        /// User did not confirm Jalnerio User Agreement
        /// </summary>
        UserAgreementError = 8,

        /// <summary>
        /// User's birthdate is not valid
        /// </summary>
        BirthDateFormatError = 9,

        /// <summary>
        /// User's gender is not valid
        /// </summary>
        GenderFormatError = 10,

        /// <summary>
        /// User's city is not valid
        /// </summary>
        CityFormatError = 11,

        /// <summary>
        /// General format error
        /// </summary>
        GeneralFormatError = 12,
    }
}
