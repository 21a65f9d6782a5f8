/*
 * Fixed string codes for user confirmation outcomes: success, request failures, and email or
 * cellular confirmation still needed.
 */
namespace BrideRia.Models.Authentication
{
    public static class BrideRiaUserConfirmationStatus
    {
        /// <summary>
        /// These are static readonly fields, not constants, so they cannot appear as case labels in
        /// a switch.
        /// </summary>
        public static readonly string Confirmed = "Confirmed";
        public static readonly string ConfirmationRequestExpired = "ConfirmationRequestExpired";
        public static readonly string ConfirmationRequestPasswordMismatch = "ConfirmationRequestPasswordMismatch";
        public static readonly string ConfirmationRequestNotFound = "ConfirmationRequestNotFound";
        public static readonly string EmailAddressConfirmationRequired = "EmailAddressConfirmationRequired";
        public static readonly string CellularNumberConfirmationRequired = "CellularNumberConfirmationRequired";
    }
}
