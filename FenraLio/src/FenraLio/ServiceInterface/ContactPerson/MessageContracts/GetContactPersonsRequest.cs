/*
 * Request for contact persons that adds only an e-mail to the base request fields.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.ContactPerson.MessageContracts
{
    [DataContract]
    public class GetContactPersonsRequest : BaseApiRequest
    {
        public GetContactPersonsRequest()
        {
        }

        [DataMember]
        public string EMail { get; set; }
    }
}
