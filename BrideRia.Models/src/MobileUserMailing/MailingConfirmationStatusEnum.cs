namespace BrideRia.Models.MobileUserMailing {
    /// <summary>
    /// Database Values to mobile
    /// </summary>
    public enum MailingConfirmationStatusEnum {
        /// <summary>
        /// Unknown is 0, so an unset status maps to Unknown.
        /// </summary>
        Unknown = 0,
        Confirmed = 1,
        NonConfirmed = 2
    }
}
