/*
 * Describes how one customer card field is shown and validated: id, title, visibility, required
 * flags, minimum length, display order and defaults. Several bools have a paired string property
 * that converts through PriorityBoolConverter in both directions, so other code can read and write
 * the flag as text. Both members of a pair share one stored value, so setting either one changes
 * the other. The text wrappers and RequiredFieldForMobile carry no DataMember, so only ShowField,
 * RequiredField and BooleanDefaultValue are serialized.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.POSCustomerCard.DataContracts
{
    [DataContract]
    public class POSCustomerCardFieldsDetails
    {
        public POSCustomerCardFieldsDetails()
        {
            // Only FieldTitleDisplay gets an empty-string default; FieldTitle and DefaultValue
            // start as null.
            FieldTitleDisplay = string.Empty;
        }
        
        [DataMember] public int FieldId { get; set; }
        [DataMember] public string FieldTitle { get; set; }
        public string ShowFieldInternal
        {
            get
            {
                return PriorityBoolConverter.ConvertToString(ShowField);
            }
            set
            {
                ShowField = PriorityBoolConverter.ConvertToBool(value);
            }
        }

        [DataMember] public bool ShowField { get; set; }
        public string RequiredFieldInternal
        {
            get
            {
                return PriorityBoolConverter.ConvertToString(RequiredField);
            }
            set
            {
                RequiredField = PriorityBoolConverter.ConvertToBool(value);
            }
        }

        [DataMember] public bool RequiredField { get; set; }
        [DataMember] public int MinimumCharacters { get; set; }
        [DataMember] public int OrderField { get; set; }
        public string RequiredFieldForMobileInternal
        {
            get { return PriorityBoolConverter.ConvertToString(RequiredFieldForMobile); }
            set { RequiredFieldForMobile = PriorityBoolConverter.ConvertToBool(value); }
        }

        [DataMember] public string FieldTitleDisplay { get; set; }
        /// <summary>
        /// Has no DataMember, so this flag and its text wrapper are dropped when the object is
        /// serialized.
        /// </summary>
        public bool RequiredFieldForMobile { get; set; }
        [DataMember] public string DefaultValue { get; set; }

        public string BooleanDefaultValueInternal
        {
            get
            {
                return PriorityBoolConverter.ConvertToString(BooleanDefaultValue);
            }
            set
            {
                BooleanDefaultValue = PriorityBoolConverter.ConvertToBool(value);
            }
        }

        [DataMember] public bool BooleanDefaultValue { get; set; }
    }
}
