/*
 * Describes one item family: its name, two descriptions and two activity flags, each flag also
 * exposed as a negated string.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.ItemFamily.DataContracts
{
    [DataContract]
    public class ItemFamilyDetails
    {
        public ItemFamilyDetails()
        {
        }
        [DataMember]
        public string FamilyName { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string EnglishDescription { get; set; }

        [DataMember]
        public bool PosActive { get; set; }

        /// <summary>
        /// Not a data member, so it is not serialized; the getter converts !PosActive to a string
        /// and the setter stores the negation of the converted value, so a string that converts to
        /// true makes PosActive false.
        /// </summary>
        public string InternalNotPosActive
        {
            get { return PriorityBoolConverter.ConvertToString(!PosActive); }
            set { PosActive = !PriorityBoolConverter.ConvertToBool(value); }
        }

        [DataMember]
        public bool Active { get; set; }

        public string InternalNotActive
        {
            get { return PriorityBoolConverter.ConvertToString(!Active); }
            set { Active = !PriorityBoolConverter.ConvertToBool(value); }
        }
    }
}
