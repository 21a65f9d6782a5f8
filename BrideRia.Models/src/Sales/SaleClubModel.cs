/*
 * Links one sale to one club within a chain by their codes, with a validity flag and the time of
 * its last change.
 */
using System;
using System.Runtime.Serialization;

namespace BrideRia.Models.Sales
{
    [DataContractAttribute]
    public class SaleClubModel
    {
        [DataMember]
        public string ChainCode { get; set; }
        [DataMember]
        public string SaleCode { get; set; }
        [DataMember]
        public string ClubCode { get; set; }
        [DataMember]
        public DateTime LastModifiedDate { get; set; }
        [DataMember]
        public bool IsValid { get; set; }
      
    }
}
