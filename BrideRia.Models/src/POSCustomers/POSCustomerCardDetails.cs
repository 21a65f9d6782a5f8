/*
 * Carries the card fields of a point-of-sale customer together with the gender options as one
 * serializable object. The GenderDTO alias pins that name to the clubs namespace, since the
 * imported card contract namespace is also in scope.
 */
using BrideRia.Models.Clubs;
using FenraLio.ServiceInterface.POSCustomerCard.DataContracts;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GenderDTO = BrideRia.Models.Clubs.GenderDTO;

namespace BrideRia.Models.POSCustomers
{
    [DataContractAttribute]
    public class POSCustomerCardDetails
    {
        /// <summary>
        /// Both lists start empty, so a new instance can be filled without null checks.
        /// </summary>
        public POSCustomerCardDetails()
        {
            PosCustomerCardFieldsDetails = new List<POSCustomerCardFieldsDetails>();
            Genders = new List<GenderDTO>();
        }
        [DataMember]
        public List<POSCustomerCardFieldsDetails> PosCustomerCardFieldsDetails { get; set; }

        [DataMember]
        public List<GenderDTO> Genders { get; set; }
    }
}
