/*
 * Validates and normalizes mobile numbers: a valid number is numeric, ten characters long and
 * starts with 0.
 */
namespace BrideRia.Common.Globals.Helpers
{
    public static class CellularPhoneNumberHelper
    {
        public static bool ValidateCellularPhoneNumber(this string phoneNumber)
        {
            return StringHelper.IsStringNumeric(phoneNumber)
                   && phoneNumber.StartsWith("0") && phoneNumber.Length == 10;
        }

        public static string NormalizeCellularPhoneNumber(string phoneNumber)
        {
            var retVal = StringHelper.StripAlphaCharacters(phoneNumber);
            // A 972 prefix is replaced by 0, so 972 followed by nine digits becomes the ten-digit
            // form the validator accepts.
            if (retVal.StartsWith("972"))
                retVal = "0" + retVal.Substring(3);
            return retVal;
        }
    }
}
