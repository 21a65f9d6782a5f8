using BrideRia.ServiceInterface.UserManagement;
using Jalnerio.Core.Models.MobileUsers.PendingBenefits;
using System;
using System.Runtime.Serialization;

namespace Jalnerio.Core.Models.MobileUsers.PendingBenefits
{
    /// <summary>
    /// Data contract for a benefit bought by one user for another; only members marked DataMember
    /// are serialized.
    /// </summary>
    [DataContractAttribute]
    public class MobileUserPendingBenefitsModel
    {
        /// <summary>
        /// Every new instance gets a fresh GUID code and non-null Buyer and Receiver, so callers
        /// can set their fields directly.
        /// </summary>
        public MobileUserPendingBenefitsModel()
        {
            BenefitCode = Guid.NewGuid().ToString();
            Buyer = new BrideRiaUser();
            Receiver = new BrideRiaUser();
        }

        [DataMember]
        public String ChainCode { get; set; } // This is your ChainCode that belongs to this bucket.
        [DataMember]
        public String BenefitCode { get; set; } //Just Guid.
        [DataMember]
        public BenefitTypeEnum BenefitType { get; set; } //The type of the benefit. ticket? gift card? Whatever..
        [DataMember]
        public String BenefitExtraData { get; set; } //The card number of the gift card. 
        [DataMember]
        public BrideRiaUser Buyer { get; set; }//must
        [DataMember]
        public BrideRiaUser Receiver { get; set; } //must
        [DataMember]
        public String FreeText { get; set; } // Add a free text to the bucket.
        [DataMember]
        public string To { get; set; } //If the buyer send the bucket to specific user.
        [DataMember]
        public DateTime CreateDate { get; set; } // When was this bucket created?
        [DataMember]
        public DateTime StatusDate { get; set; } // What is the last status update date for this bucket?
        [DataMember]
        public BenefitStatusEnum BenefitStatus { get; set; }
    }
}
