/*
 * Cross-sale user request that also carries whether the user approves messages by location.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.MobileUser.MessageContracts
{
    [DataContract]
    public class UpdateBrideRiaPOSCustomerMessagesByLocationRequest : CrossSaleUserRequest
    {
        /// <summary>
        /// Backing field for MessagesByLocationApprove; the property adds no logic, so the flag
        /// starts false.
        /// </summary>
        private bool messagesByLocationApprove;

        [DataMember]
        public bool MessagesByLocationApprove
        {
            get { return messagesByLocationApprove; }
            set { messagesByLocationApprove = value; }
        }

        public UpdateBrideRiaPOSCustomerMessagesByLocationRequest()
            : base()
        {
        }

        /// <summary>
        /// Forwards unchanged; BrideRiaUser stays null and the flag false until set.
        /// </summary>
        public UpdateBrideRiaPOSCustomerMessagesByLocationRequest(UniquePOSIdentifier uniquePosIdentifier, bool compressResult)
            : base(uniquePosIdentifier, compressResult)
        {
        }
    }
}
