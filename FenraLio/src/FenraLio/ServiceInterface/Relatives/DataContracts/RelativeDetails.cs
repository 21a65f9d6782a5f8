/*
 * Describes one relative: name, type, identity number, phone, gender, an activity flag and several
 * dates. The dates and the flag are serialized as DateTime and bool. The Internal properties
 * convert them on every access through PrioriPOSDateTime and PriorityBoolConverter and hold
 * nothing of their own.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Relatives.DataContracts
{
    [DataContract]
    public class RelativeDetails
    {
        /// <summary>
        /// No dates are set, so they stay at default(DateTime) and the Internal getters convert
        /// that value. GenderCode is left null.
        /// </summary>
        public RelativeDetails()
        {
            RelativeName = string.Empty;
            RelativeTypeCode = string.Empty;
            IdentityNumber = string.Empty;
            MobilePhone = string.Empty;
            RelativeTypeCode = string.Empty;
            
        }
        /// <summary>
        /// Not a data member, so it is not serialized and reads as 0 after deserialization.
        /// </summary>
        public int RelativeId { get; set; }
        [DataMember]
        public string RelativeName { get; set; }
        [DataMember]
        public string RelativeTypeCode { get; set; }
        [DataMember]
        public string IdentityNumber { get; set; }

        /// <summary>
        /// Setting this replaces BirthDate with the converted value. The other Internal date
        /// properties follow the same pattern with their own dates.
        /// </summary>
        public int InternalBirthDate
        {
            get { return PrioriPOSDateTime.ConvertToInternalValue(BirthDate); }
            set { BirthDate = PrioriPOSDateTime.ConvertToDateValue(value); }
        }
        [DataMember]
        public DateTime BirthDate { get; set; }
        [DataMember]
        public string MobilePhone { get; set; }
        /// <summary>
        /// Maps InActive to and from a string via PriorityBoolConverter, and setting it overwrites
        /// InActive.
        /// </summary>
        public string InternalIsNotActive
        {
            get { return PriorityBoolConverter.ConvertToString(InActive); }
            set { InActive = PriorityBoolConverter.ConvertToBool(value); }
        }
        [DataMember]
        public bool InActive { get; set; }
        public int InternalStartSchoolDate
        {
            get { return PrioriPOSDateTime.ConvertToInternalValue(StartSchoolDate); }
            set { StartSchoolDate = PrioriPOSDateTime.ConvertToDateValue(value); }
        }
        [DataMember]
        public DateTime StartSchoolDate { get; set; }
        public int InternalEnlistDate
        {
            get { return PrioriPOSDateTime.ConvertToInternalValue(EnlistDate); }
            set { EnlistDate = PrioriPOSDateTime.ConvertToDateValue(value); }
        }
        [DataMember]
        public DateTime EnlistDate { get; set; }

        public int InternalStartUniversityDate
        {
            get { return PrioriPOSDateTime.ConvertToInternalValue(StartUniversityDate); }
            set { StartUniversityDate = PrioriPOSDateTime.ConvertToDateValue(value); }
        }

        [DataMember]
        public DateTime StartUniversityDate { get; set; }
        [DataMember]
        public string GenderCode { get; set; }
    }
}
