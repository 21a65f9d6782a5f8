/*
 * Serializable club definition with validity dates, price list, default-club flag, colour and
 * points settings. The Internal* properties are conversions over the typed members: reads convert
 * the typed value and writes parse back into it, so only the typed member holds data. The Equals
 * overloads compare clubs by ClubCode alone.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Clubs.DataContracts
{
    [DataContract]
    public class Club
    {
        public Club()
        {
        }

        public int ClubID { get; set; }

        [DataMember]
        public string ClubCode { get; set; }

        [DataMember]
        public string ClubDescription { get; set; }

        public string InternalIsValid
        {
            get
            {
                return PriorityBoolConverter.ConvertToString(this.IsValid);
            }
            set
            {
                this.IsValid = PriorityBoolConverter.ConvertToBool(value);
            }
        }

        [DataMember]
        public bool IsValid { get; set; }

        /// <summary>
        /// Setting InternalFromDate converts the int into FromDate with
        /// PrioriPOSDateTime.ConvertToDateValue, and reading converts FromDate back; InternalToDate
        /// does the same with ToDate.
        /// </summary>
        public int InternalFromDate
        {
            get
            {
                return PrioriPOSDateTime.ConvertToInternalValue(this.FromDate);
            }
            set
            {
                this.FromDate = PrioriPOSDateTime.ConvertToDateValue(value);
            }
        }

        [DataMember]
        public DateTime FromDate { get; set; }

        public int InternalToDate
        {
            get
            {
                return PrioriPOSDateTime.ConvertToInternalValue(this.ToDate);
            }
            set
            {
                this.ToDate = PrioriPOSDateTime.ConvertToDateValue(value);
            }
        }

        [DataMember]
        public DateTime ToDate { get; set; }

        [DataMember]
        public string PriceList { get; set; }

        public string InternalIsDefaultClub
        {
            get
            {
                return PriorityBoolConverter.ConvertToString(this.IsDefaultClub);
            }
            set
            {
                this.IsDefaultClub = PriorityBoolConverter.ConvertToBool(value);
            }
        }

        [DataMember]
        public bool IsDefaultClub { get; set; }

        [DataMember]
        public decimal PointAccumulationPercent { get; set; }

        [DataMember]
        public decimal PointMonetaryValue { get; set; }

        [DataMember]
        public string PointsName { get; set; }

        [DataMember]
        public int MonthsForMembershipLength { get; set; }

        [DataMember]
        public string Color { get; set; }

        /// <summary>
        /// Not a data member, like ClubID, so it is not serialized.
        /// </summary>
        public int ThirdPartyClearingService { get; set; }

        /// <summary>
        /// Two clubs with the same ClubCode are equal whatever their other members hold, and two
        /// null codes also compare equal.
        /// </summary>
        public bool Equals(Club club)
        {
            if (club == null)
            {
                return false;
            }
            
            return this.ClubCode == club.ClubCode;
        }
        
        /// <summary>
        /// Declared with new rather than override, so this version is used only where the call is
        /// made on a Club. It returns true for the same reference and otherwise defers to the typed
        /// overload, where a non-Club argument becomes null and yields false.
        /// </summary>
        public new bool Equals(object obj)
        {
            if (this == obj)
            {
                return true;
            }

            return this.Equals(obj as Club);
        }
    }
}
