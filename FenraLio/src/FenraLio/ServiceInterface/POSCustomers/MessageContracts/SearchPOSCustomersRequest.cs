/*
 * Search request carrying several customer identifiers as criteria: customer number, magnetic card
 * number, first and last name, ID number, phone, mobile and email. It also holds a MaxResult cap
 * and a flag for returning the last membership. The explicit constructor does nothing, so every
 * string starts null and MaxResult starts at zero.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.POSCustomers.MessageContracts
{
    [DataContract]
    public class SearchPOSCustomersRequest : BaseApiRequest
    {
        public SearchPOSCustomersRequest()
        {
        }

        [DataMember]
        public string POSCustomerNumber { get; set; }

        [DataMember]
        public string MagneticCardNumber { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string IDNumber { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string MobilePhone { get; set; }

        [DataMember]
        public int MaxResult { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public bool ReturnLastMembership { get; set; }
    }
}
