/*
 * Pairs the outcome of matching a mobile user to a point-of-sale customer, as an enum value, with
 * that customer's details.
 */
using WeldaNia.Common.POSCustomers;
using System.Runtime.Serialization;

namespace BrideRia.Models.POSCustomers
{
    [DataContractAttribute]
    public class MobilePosCustomerMatchResult
    {
        [DataMember]
        public MobilePosCustomerMatchResultEnum MobilePosCustomerMatchResultEnum { get; set; }
        [DataMember]
        public POSCustomerDetails POSCustomerDetails { get; set; }

        /// <summary>
        /// Starts the details as an empty object rather than null, so callers can read its members
        /// whatever the match result is.
        /// </summary>
        public MobilePosCustomerMatchResult()
        {
            POSCustomerDetails = new POSCustomerDetails();
        }
    }
}
