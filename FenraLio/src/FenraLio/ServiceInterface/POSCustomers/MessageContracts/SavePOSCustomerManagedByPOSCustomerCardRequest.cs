/*
 * Extends the create-or-update customer request with club membership options: whether to create a
 * membership, whether to join the default club, and a club code and membership number to use.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.POSCustomers.MessageContracts
{
    public class SavePOSCustomerManagedByPOSCustomerCardRequest : CreateOrUpdatePOSCustomerRequset
    {
        [DataMember]
        public bool CreateClubMembership { get; set; }

        [DataMember]
        public bool JoinDefaultClub { get; set; }
        
        [DataMember]
        public string ClubCode { get; set; }

        [DataMember]
        public string ClubMembershipNumber { get; set; }
    }
}
