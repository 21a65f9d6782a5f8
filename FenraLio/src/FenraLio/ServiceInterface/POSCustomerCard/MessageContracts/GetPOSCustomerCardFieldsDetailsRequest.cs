/*
 * Request message for a customer card's field settings; it adds nothing to what BaseApiRequest
 * carries.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.POSCustomerCard.MessageContracts
{
    [DataContract]
    public class GetPOSCustomerCardFieldsDetailsRequest : BaseApiRequest
    {
        public GetPOSCustomerCardFieldsDetailsRequest()
        {
        }
    }
}
