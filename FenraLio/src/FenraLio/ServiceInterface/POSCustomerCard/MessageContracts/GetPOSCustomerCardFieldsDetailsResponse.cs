/*
 * Response message returning the list of customer card field settings alongside the
 * BaseApiResponse members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using FenraLio.ServiceInterface.MessageContracts;
using FenraLio.ServiceInterface.POSCustomerCard.DataContracts;

namespace FenraLio.ServiceInterface.POSCustomerCard.MessageContracts
{

    [DataContract]
    public class GetPOSCustomerCardFieldsDetailsResponse : BaseApiResponse
    {
        /// <summary>
        /// No constructor assigns this list, so it stays null until set.
        /// </summary>
        [DataMember] public List<POSCustomerCardFieldsDetails> POSCustomerCardFieldsDetails { get; set; }

        public GetPOSCustomerCardFieldsDetailsResponse()
        {
        }
    }
}
