/*
 * Links a sale to one club through SaleCode and ClubCode. NotActive is read-only in effect,
 * converted on each read from the unserialized InternalNotActive string.
 */
namespace FenraLio.ServiceInterface.Sales.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class SaleClubDTO
    {
        public SaleClubDTO()
        {
        }

        [DataMember]
        public string SaleCode { get; set; }

        [DataMember]
        public string ClubCode { get; set; }

        public string InternalNotActive { get; set; }

        [DataMember]
        public bool NotActive
        {
            get
            {
                return PriorityBoolConverter.ConvertToBool(this.InternalNotActive);
            }
            // Kept only so the serializer has a setter. Values written here, including during
            // deserialization, are lost, and the getter keeps reading InternalNotActive.
            set { } // Does Not Set Because "Has No Setter Method".
        }
    }
}
