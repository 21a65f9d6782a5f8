/*
 * Serializable contact person linked to a customer, with names, phone, e-mail and an initial
 * internet password. InternalIsMainContactPerson is a string view over IsMainContactPerson: reads
 * convert the bool through PriorityBoolConverter and writes parse the string back, so only the
 * bool holds data.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.ContactPerson.DataContracts
{
    [DataContract]
    public class ContactPerson
    {
        public ContactPerson()
        {
        }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        /// <summary>
        /// Stored separately from FirstName and LastName; nothing here builds it from them.
        /// </summary>
        [DataMember]
        public string FullName { get; set; }

        [DataMember]
        public string RelatedCustomerNumber { get; set; }

        [DataMember]
        public string RelatedCustomerName { get; set; }

        [DataMember]
        public string InitialInternetPassword { get; set; }

        [DataMember]
        public string MobilePhone { get; set; }

        [DataMember]
        public string EMail { get; set; }

        public string InternalIsMainContactPerson
        {
            get
            {
                return PriorityBoolConverter.ConvertToString(this.IsMainContactPerson);
            }
            set
            {
                this.IsMainContactPerson = PriorityBoolConverter.ConvertToBool(value);
            }
        }

        [DataMember]
        public bool IsMainContactPerson { get; set; }
    }
}
