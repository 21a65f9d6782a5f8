/*
 * Links a sale to an item family by SaleCode and FamilyName. NotActive is derived on each read
 * from the unserialized InternalNotActive string.
 */
namespace FenraLio.ServiceInterface.Sales.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class SaleFamilyDTO
    {
        [DataMember]
        public string FamilyName { get; set; }

        public string InternalNotActive { get; set; }

        [DataMember]
        public bool NotActive
        {
            get
            {
                return PriorityBoolConverter.ConvertToBool(this.InternalNotActive);
            }
            // The setter exists for the serializer and ignores its value, so only
            // InternalNotActive decides NotActive.
            set { } // Does Not Set Because "Has No Setter Method".
        }

        [DataMember]
        public string SaleCode { get; set; }
    }
}
