/*
 * Holds the content of a notification message, with routing codes, a pin code and a biometric
 * confirmation flag, as serializable members. The full constructor assigns each argument to the
 * property of the same name with no checks. The empty constructor leaves every string null and
 * BiometricConfirmed false.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Notification
{
    [DataContract]
    public class NotificationMessage
    {
        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string MessageNumber { get; set; }

        [DataMember]
        public string MailingType { get; set; }

        [DataMember]
        public string ChainCode { get; set; }

        [DataMember]
        public string RandomMailingCode { get; set; }

        [DataMember]
        public string PinCode { get; set; }

        [DataMember]
        public bool BiometricConfirmed { get; set; }

        public NotificationMessage(){}

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="title"></param>
        /// <param name="message"></param>
        /// <param name="messageNumber"></param>
        /// <param name="mailingType"></param>
        /// <param name="chainCode"></param>
        /// <param name="randomMailingCode"></param>
        /// <param name="pinCode"></param>
        /// <param name="biometricConfirmed"></param>
        public NotificationMessage(string title, string message, string messageNumber, string mailingType, string chainCode, string randomMailingCode, string pinCode, bool biometricConfirmed)
        {
            // Seven parameters are strings, so arguments passed in the wrong order still compile.
            // Keep the order title, message, messageNumber, mailingType, chainCode,
            // randomMailingCode, pinCode.
            this.Title = title;
            this.Message = message;
            this.MessageNumber = messageNumber;
            this.MailingType = mailingType;
            this.ChainCode = chainCode;
            this.RandomMailingCode = randomMailingCode;
            this.PinCode = pinCode;
            this.BiometricConfirmed = biometricConfirmed;
        }

    }
}
