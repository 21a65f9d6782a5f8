/*
 * A serializable data contract describing one alternate pickup site, with its code, description
 * and street address, plus a validity flag.
 */
using System.Runtime.Serialization;

namespace WeldaNia.Common.AlternatePickupAddresses
{
    [DataContract]
    public class AlternatePickupAddressDetail
    {
        /// <summary>
        /// Strings start empty rather than null, and Valid starts true. DataContractSerializer does
        /// not call this constructor, so members missing from incoming data stay null or false.
        /// </summary>
        public AlternatePickupAddressDetail()
        {
            Street = string.Empty;
            SiteCode = string.Empty;
            SiteDescription = string.Empty;
            HouseNumber = string.Empty;
            City = string.Empty;
            Valid = true;
        }

        [DataMember]
        public string SiteCode { get; set; }

        [DataMember]
        public string SiteDescription { get; set; }

        [DataMember]
        public string Street { get; set; }

        [DataMember]
        public string HouseNumber { get; set; }

        [DataMember]
        public string City { get; set; }
        
        [DataMember]
        public bool Valid { get; set; }
    }
}
