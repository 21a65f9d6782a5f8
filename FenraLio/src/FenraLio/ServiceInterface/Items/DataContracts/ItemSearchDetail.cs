/*
 * Describes one item found by a search: codes, barcode, descriptions, model, colour, size, family,
 * season and year, plus a model flag. Nine string properties sit on backing fields that start as
 * empty strings, but a setter or deserialized data can still put null there, so
 * SetNullPropertiesToEmptyString restores the empty-string rule afterwards. The model flag travels
 * as the string InternalIsModel and is read as a bool through PriorityBoolConverter.
 */
using System.Runtime.Serialization;

using FenraLio.ServiceInterface;

namespace FenraLio.ServiceInterface.Items.DataContracts
{
    [DataContract]
    public class ItemSearchDetail
    {
        /// <summary>
        /// With DataContractSerializer these initializers do not run on deserialization, so members
        /// absent from the message are null until SetNullPropertiesToEmptyString runs.
        /// </summary>
        private string itemCode = string.Empty;
        private string barcode = string.Empty;
        private string description = string.Empty;
        private string modelCode = string.Empty;
        private string color = string.Empty;
        private string size = string.Empty;
        private string familyCode = string.Empty;
        private string season = string.Empty;
        private string year = string.Empty;

        public ItemSearchDetail()
        {
        }

        [DataMember]
        public string ItemCode
        {
            get { return itemCode; }
            set { itemCode = value; }
        }

        [DataMember]
        public string Barcode
        {
            get { return barcode; }
            set { barcode = value; }
        }

        [DataMember]
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        [DataMember]
        public string ForeignLanguageDescription { get; set; }

        [DataMember]
        public string ModelCode
        {
            get { return modelCode; }
            set { modelCode = value; }
        }
        [DataMember]
        public string Color
        {
            get { return color; }
            set { color = value; }
        }
        [DataMember]
        public string Size
        {
            get { return size; }
            set { size = value; }
        }

        [DataMember]
        public string FamilyCode
        {
            get { return familyCode; }
            set { familyCode = value; }
        }

        [DataMember]
        public string Season
        {
            get { return season; }
            set { season = value; }
        }

        [DataMember]
        public string Year
        {
            get { return year; }
            set { year = value; }
        }

        /// <summary>
        /// Checks the nine backing fields one by one and replaces only null with string.Empty, so a
        /// value like " " survives unchanged; ForeignLanguageDescription and InternalIsModel are
        /// outside this rule and may stay null.
        /// </summary>
        public void SetNullPropertiesToEmptyString()
        {
            if (this.itemCode == null)
            {
                this.itemCode = string.Empty;
            }

            if (this.barcode == null)
            {
                this.barcode = string.Empty;
            }

            if (this.description == null)
            {
                this.description = string.Empty;
            }

            if (this.modelCode == null)
            {
                this.modelCode = string.Empty;
            }

            if (this.color == null)
            {
                this.color = string.Empty;
            }

            if (this.size == null)
            {
                this.size = string.Empty;
            }

            if (this.familyCode == null)
            {
                this.familyCode = string.Empty;
            }

            if (this.season == null)
            {
                this.season = string.Empty;
            }

            if (this.year == null)
            {
                this.year = string.Empty;
            }
        }

        /// <summary>
        /// The model flag's only serialized form; IsModel below has no DataMember and is computed
        /// from this string.
        /// </summary>
        [DataMember]
        public string InternalIsModel { get; set; }

        /// <summary>
        /// Reads InternalIsModel through PriorityBoolConverter; the setter ignores its value, so
        /// set InternalIsModel to change the flag.
        /// </summary>
        public bool IsModel
        {
            get
            {
                return PriorityBoolConverter.ConvertToBool(InternalIsModel);
            }
            set
            {

            }
        }
    }
}
