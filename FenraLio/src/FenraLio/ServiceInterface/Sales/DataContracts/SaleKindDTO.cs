namespace FenraLio.ServiceInterface.Sales.DataContracts
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents a kind item data contract.
    /// </summary>
    [DataContract]
    public class SaleKindDTO
    {
        /// <summary>
        /// Kind key kept as a string.
        /// </summary>
        [DataMember]
        public string KindID { get; set; }

        public string InternalNotActive { get; set; }

        /// <summary>
        /// Read from InternalNotActive; the setter ignores input.
        /// </summary>
        [DataMember]
        public bool NotActive
        {
            get
            {
                return PriorityBoolConverter.ConvertToBool(this.InternalNotActive);
            }
            set { } // Does Not Set Because "Has No Setter Method".
        }

        [DataMember]
        public string SaleCode { get; set; }
    }
}
