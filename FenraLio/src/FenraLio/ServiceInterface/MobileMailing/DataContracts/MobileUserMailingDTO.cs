/*
 * Serializable mailing record for a mobile user, holding customer, chain, club, contact, name and
 * campaign fields.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.MobileMailing.DataContracts
{
    [DataContract]
    public class MobileUserMailingDTO
    {
        /// <summary>
        /// Each instance built in code gets a fresh Guid string as MailingCode, 36 characters in
        /// the default hyphenated form, so new records get distinct codes. DataContractSerializer
        /// skips constructors, so a received record keeps the code from the message.
        /// </summary>
        public MobileUserMailingDTO()
        {
            this.MailingCode = Guid.NewGuid().ToString();
            this.POSCustomerCode = string.Empty;
            this.MailingType = string.Empty;
            this.ChainCode = string.Empty;
            this.ClubCode = string.Empty;
            this.MailingDetails = string.Empty;
            this.CellularNumber = string.Empty;
            this.Email = string.Empty;
            this.IdentityNumber = string.Empty;
            this.FirstName = string.Empty;
            this.LastName = string.Empty;
        }

        [DataMember]
        public string MailingCode { get; set; }

        [DataMember]
        public string POSCustomerCode { get; set; }

        [DataMember]
        public string MailingType { get; set; }

        [DataMember]
        public string ChainCode { get; set; }

        [DataMember]
        public string ClubCode { get; set; }

        [DataMember]
        public string MailingDetails { get; set; }

        [DataMember]
        public string CellularNumber { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string IdentityNumber { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        /// <summary>
        /// Left null by the constructor, as are MobileUserCode and CampaignCode; only the eleven
        /// strings above get defaults.
        /// </summary>
        [DataMember]
        public string MailingExtendedData { get; set; }

        [DataMember]
        public string MobileUserCode { get; set; }

        [DataMember]
        public string CampaignCode { get; set; }
    }
}
