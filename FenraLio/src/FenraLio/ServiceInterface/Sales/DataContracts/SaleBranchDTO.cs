/*
 * Links a sale to one branch through the pair SaleCode and BranchCode. NotActive is a computed
 * flag converted from the unserialized InternalNotActive string.
 */
namespace FenraLio.ServiceInterface.Sales.DataContracts
{
    using System.Runtime.Serialization;

    [DataContract]
    public class SaleBranchDTO
    {
        [DataMember]
        public string BranchCode { get; set; }

        public string InternalNotActive { get; set; }

        [DataMember]
        public bool NotActive
        {
            get
            {
                return PriorityBoolConverter.ConvertToBool(this.InternalNotActive);
            }
            // Accepts and drops assigned values so the serializer has a setter; to change
            // NotActive, set InternalNotActive.
            set { } // Does Not Set Because "Has No Setter Method".
        }

        [DataMember]
        public string SaleCode { get; set; }
    }
}
