/*
 * Pairs a customer's basic details with the customer's club memberships; both members appear with
 * the same types in POSCustomerExtendedDetails.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.POSCustomers.DataContracts;
using FenraLio.ServiceInterface.Points.DataContracts;
using FenraLio.ServiceInterface.ClubMembership.DataContracts;

namespace FenraLio.ServiceInterface.POSCustomers.DataContracts
{
    #region Using
    #endregion

    [DataContract]
    public class POSCustomerMembershipDetails
    {
        #region POSCustomerMembershipDetails
        [DataMember]
        public POSCustomerBasicDetails POSCustomerBasicDetails { get; set; }

        [DataMember]
        public List<ClubMembership.DataContracts.ClubMembership> ClubsMemberships { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        ///  Constructor for POSCustomerMembershipDetails
        /// </summary>
        public POSCustomerMembershipDetails()
        {
            // initialize the class members
            this.POSCustomerBasicDetails = new POSCustomerBasicDetails();
            // Both members start non-null for instances built in code; deserialized instances skip
            // this constructor, so either can arrive null.
            ClubsMemberships = new List<ClubMembership.DataContracts.ClubMembership>();
        }

        #endregion

        #region Private Members

        #region POSCustomerMembershipDetails
        #endregion
        #endregion
    }
}
