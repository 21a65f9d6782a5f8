/*
 * Reports the outcome of creating or updating a POS customer as an error code plus the customer
 * number.
 */
#region

using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common.ClubMembership;

#endregion

namespace WeldaNia.Common.POSCustomers
{
    [DataContract]
    public class CreateOrUpdatePOSCustomerResult : IBaseApiResponse
    {
        public CreateOrUpdatePOSCustomerResult(int errorCode, string posCustomerNumber)
        {
            ErrorCode = errorCode;
            POSCustomerNumber = posCustomerNumber;
        }

        #region Properties
        [DataMember]
        public int ErrorCode { get; set; }
        /// <summary>
        /// This has no DataMember, so a message set here is not serialized to the caller.
        /// </summary>
        public string ErrorMessage { get; set; }
        [DataMember]
        public string POSCustomerNumber { get; set; }
        #endregion
    }
}
