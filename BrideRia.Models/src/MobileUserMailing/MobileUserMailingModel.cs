using Jalnerio.Core.Models.Campaigns;
using Jalnerio.Infrastructure.ServiceInterface.UserManagement;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace BrideRia.Models.MobileUserMailing
{
    /// <summary>
    /// One mailing record, SMS or mail, sent by a mobile user.
    /// </summary>
    [DataContractAttribute]
    public class MobileUserMailingModel
    {
        /// <summary>
        /// Strings start empty instead of null and the code is a fresh GUID, so a new record can be
        /// stored or serialized without null checks.
        /// </summary>
        public MobileUserMailingModel()
        {
            MailingCode = Guid.NewGuid().ToString();
            MobileUserCode = String.Empty;
            POSCustomerCode = String.Empty;
            MailingType = String.Empty;
            ChainCode = String.Empty;
            ClubCode = String.Empty;
            RandomMailingCode = String.Empty;
            MailingDetails = String.Empty;
            CellularNumber = String.Empty;
            Email = String.Empty;
            IdentityNumber = String.Empty;
            FirstName = String.Empty;
            LastName = string.Empty;

            CampaignCode = string.Empty;
            CampaignCouponCode = string.Empty;
            CampaignCoupons = new List<ChainCampaignCouponDTO>();
        }

        [DataMember]
        public int MailingID { get; set; } //Unique index for PK.
        [DataMember]
        public string MailingCode { get; set; } //User send mail or SMS
        [DataMember]
        public string MobileUserCode { get; set; } //User send mail or SMS
        [DataMember]
        public string POSCustomerCode { get; set; } //Unique POS customer code
        [DataMember]
        public string MailingType { get; set; } //  SMS or Mail
        [DataMember]
        public string ChainCode { get; set; } //Which chain send
        [DataMember]
        public string ClubCode { get; set; }
        /// <summary>
        /// ChainCode, ClubCode and Line together are unique, so Line must not repeat within a chain
        /// and club.
        /// </summary>
        [DataMember]
        public int Line { get; set; } //The line number of the mail send (ChainCode + ClubCode + Line unique)
        /// <summary>
        /// Built from ChainCode, ClubCode, Line and the user id, so changing any of them leaves
        /// this stale.
        /// </summary>
        [DataMember]
        public string RandomMailingCode { get; set; } //Combined of ChainCode + ClubCode + Line + UserID that encripted
        [DataMember]
        public DateTime CreateDate { get; set; } //When user send mail or SMS
        [DataMember]
        public string MailingDetails { get; set; } //Json includes all user details
        [DataMember]
        public string CellularNumber { get; set; } //The user cellular number if exist
        [DataMember]
        public string Email { get; set; } //The user email address if exist
        /// <summary>
        /// Date fields are not set here, so they start at DateTime.MinValue until a send occurs.
        /// </summary>
        [DataMember]
        public DateTime LastSMSSendDate { get; set; } //Last SMS sending date.
        [DataMember]
        public DateTime LastMailSendDate { get; set; } //Last MAIL sending date.
        [DataMember]
        public bool IsSMSSucceeded { get; set; } //Is last SMS sending succeeded.
        [DataMember]
        public bool IsMailSucceeded { get; set; } //Is last mail sending succeeded.
        /// <summary>
        /// Failure counters start at zero and count failed sends.
        /// </summary>
        [DataMember]
        public int SMSFailedSendingCount { get; set; } //How many times the SMS send failed
        [DataMember]
        public int MailFailedSendingCount { get; set; } //How many times the mail send failed
        [DataMember]
        public string IdentityNumber { get; set; }//User identity number
        [DataMember]
        public string FirstName { get; set; }//User First Name
        [DataMember]
        public string LastName { get; set; } //User Last Name
        /// <summary>
        /// False on a new record until it is synced to the server.
        /// </summary>
        [DataMember]
        public bool SentToServer { get; set; } //Is synced to server
        [DataMember]
        public DateTime LastModifiedDate { get; set; }  //Last Update Date
        
        [DataMember]
        public string NotificationId { get; set; }  //The notification id of the device that sent this mail.
        [DataMember]
        public DeviceOsEnum DeviceOs { get; set; }
        [DataMember]
        public MobileUserMailingStatusEnum MailingStatus { get; set; }
        [DataMember]
        public DateTime MailingStatusDate { get; set; }
        [DataMember]
        public bool IsFavorite { get; set; }
        [DataMember]
        public string MailingExtendedData { get; set; }  //Any additional extended data that needed.
        [DataMember]
        public string AuthenticationId { get; set; }  //Customer authentication/confirmation code
        [DataMember]
        public MailingConfirmationStatusEnum ConfirmationStatus { get; set; }

        #region --Campaign--
        [DataMember]
        public string CampaignCode { get; set; } //The campaign code
        [DataMember]
        public string CampaignCouponCode { get; set; } //The campaign coupon code
        /// <summary>
        /// Starts empty; Campaign itself is not set and stays null until assigned.
        /// </summary>
        [DataMember]
        public List<ChainCampaignCouponDTO> CampaignCoupons { get; set; }
        [DataMember]
        public ChainCampaignDTO Campaign { get; set; }
        #endregion

        //This is a response from our mailing provider (if there was error/exception during SMS sending)
        [DataMember]
        public string MailingServiceResponseStatusCode { get; set; }

        /// <summary>
        /// Raw text of the provider reply, kept as received.
        /// </summary>
        [DataMember]
        public string MailingServiceRawResponse { get; set; }
    }
}
