/*
 * Serializable club membership that keeps typed values alongside string and int forms converted
 * through PriorityBoolConverter and PrioriPOSDateTime. For the dates and ManageSubClubs, the
 * Internal* properties store nothing: reads convert from the typed property and writes convert
 * into it. IsValid works the other way round: the string in internalIsValid is the stored value
 * and the bool is computed on each access. IsActive is derived from IsValid and both membership
 * dates compared with today.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.ClubMembership.DataContracts
{
    [DataContract]
    public class ClubMembership
    {
        /// <summary>
        /// Shared backing store for InternalIsValid and IsValid, initialised to empty rather than
        /// null.
        /// </summary>
        string internalIsValid = string.Empty;

        public ClubMembership()
        {
            ClubCode = string.Empty;
            ClubDescription = string.Empty;
            ClubColor = string.Empty;
            // Both dates start at PrioriPOSDateTime.InitialDateTime rather than DateTime.MinValue.
            StartMembership = PrioriPOSDateTime.InitialDateTime;
            EndMembership = PrioriPOSDateTime.InitialDateTime;
            ClubMemberNumber = string.Empty;
        }

        /// <summary>
        /// Not a data member, so the ID is not serialized.
        /// </summary>
        public int ClubID { get; set; }

        [DataMember]
        public string ClubCode { get; set; }

        [DataMember]
        public string ClubDescription { get; set; }

        [DataMember]
        public string ClubColor { get; set; }

        /// <summary>
        /// Setting an int converts it into StartMembership, and reading converts StartMembership
        /// back, so this int is never held on its own; InternalEndMembership works the same way
        /// with EndMembership.
        /// </summary>
        public int InternalStartMembership
        {
            get
            {
                return PrioriPOSDateTime.ConvertToInternalValue(this.StartMembership);
            }
            set
            {
                this.StartMembership = PrioriPOSDateTime.ConvertToDateValue(value);
            }
        }

        [DataMember]
        public DateTime StartMembership { get; set; }

        public int InternalEndMembership
        {
            get
            {
                return PrioriPOSDateTime.ConvertToInternalValue(this.EndMembership);
            }
            set
            {
                this.EndMembership = PrioriPOSDateTime.ConvertToDateValue(value);
            }
        }

        [DataMember]
        public DateTime EndMembership { get; set; }

        public string InternalIsValid
        {
            get
            {
                return internalIsValid;
            }
            set
            {
                internalIsValid = value;
            }
        }

        /// <summary>
        /// Reads parse internalIsValid on every access, and writes replace it with the converter's
        /// string form.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return PriorityBoolConverter.ConvertToBool(internalIsValid);
            }
            set
            {
                internalIsValid = PriorityBoolConverter.ConvertToString(value);
            }
        }

        /// <summary>
        /// Recomputed on every read. The empty setter lets the member be deserialized while any
        /// incoming value is discarded.
        /// </summary>
        [DataMember]
        public bool IsActive { 
            get
            {
                // Both bounds are inclusive against DateTime.Today at midnight. An EndMembership
                // of today 00:00 still counts as active. A StartMembership of today 10:00 does not
                // count until tomorrow, because 10:00 is later than today's midnight.
                return (this.IsValid && (this.EndMembership >= DateTime.Today) && (this.StartMembership <= DateTime.Today));
            }
            set
            {
            }
        }

        [DataMember]
        public int Line { get; set; }

        [DataMember]
        public string ClubMemberNumber { get; set; }

        [DataMember]
        public int MonthsForPointsUsage { get; set; }

        /// <summary>
        /// Reading converts ManageSubClubs to its string form, and writing parses the string back
        /// into the bool.
        /// </summary>
        public string InternalManageSubClubs
        {
            get
            {
                return PriorityBoolConverter.ConvertToString(this.ManageSubClubs);
            }
            set
            {
                this.ManageSubClubs = PriorityBoolConverter.ConvertToBool(value);
            }
        }

        public bool ManageSubClubs { get; set; }
    }
}
