/*
 * Response for saving a card-managed customer. It reports the customer number, the resulting
 * ClubMembership, and separate error codes for the customer save and for the membership creation,
 * next to the overall ErrorCode.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common.ClubMembership;

namespace FenraLio.ServiceInterface.POSCustomers.MessageContracts
{
    public class SavePOSCustomerManagedByPOSCustomerCardResponse : BaseApiResponse
    {
        /// <summary>
        /// Defaults to ApiErrorCodes.Ok with an empty customer number; ClubMembership stays null
        /// and both step error codes stay zero.
        /// </summary>
        public SavePOSCustomerManagedByPOSCustomerCardResponse()
            : this(ApiErrorCodes.Ok, string.Empty)
        {
        }

        public SavePOSCustomerManagedByPOSCustomerCardResponse(int errorCode, string posCustomerNumber)
        {
            ErrorCode = errorCode;
            POSCustomerNumber = posCustomerNumber;
        }

        [DataMember]
        public string POSCustomerNumber { get; set; }

        [DataMember]
        public WeldaNia.Common.ClubMembership.ClubMembership ClubMembership { get; set; }

        [DataMember]
        public int CreateOrUpdatePOSCustomerErrorCode { get; set; }

        [DataMember]
        public int CreateClubMembershipErrorCode { get; set; }
    }
}
