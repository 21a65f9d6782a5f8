/*
 * Save response for a call request that returns LineNumber next to the base response fields.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.POSCustomers.MessageContracts
{
    [DataContract]
    public class SavePOSCustomerCallRequestResponse : BaseApiResponse
    {
        [DataMember]
        public int LineNumber { get; set; }
    }
}
