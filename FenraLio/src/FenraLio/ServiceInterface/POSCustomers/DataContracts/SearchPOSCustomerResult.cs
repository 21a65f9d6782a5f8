/*
 * Holds one customer search result for the POS, in two forms. Serialized properties carry plain
 * strings, ints, bools and DateTimes. Paired Internal* properties convert the bools to flag
 * strings through PriorityBoolConverter and the dates to integers through PrioriPOSDateTime, and
 * they write straight through to the serialized properties. The three DateTime getters replace
 * DateTime.MinValue with PrioriPOSDateTime.InitialDateTime when read. The constructor fills
 * strings with empty text and dates with InitialDateTime. ToString reads most of the values
 * through their getters and builds one log line of labelled fields.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using FenraLio.ServiceInterface.POSCustomers.DataContracts;
using FenraLio.ServiceInterface.Points.DataContracts;

namespace FenraLio.ServiceInterface.POSCustomers.DataContracts
{
    #region Using
    #endregion

    /// <summary>
    /// One row of a customer search. It also carries the string and integer forms used on the data
    /// side.
    /// </summary>
    [DataContract]
    public class SearchPOSCustomerResult
    {
        #region SearchPOSCustomerResult
        /// <summary>
        /// FirstName is backed by the explicit field firstName. The constructor sets it to empty
        /// text, but the setter accepts null and the getter returns whatever was stored.
        /// </summary>
        [DataMember]
        public string FirstName
        {
            get
            {
                return firstName;
            }
            set
            {
                firstName = value;
            }
        }

        [DataMember]
        public string LastName
        {
            get
            {
                return lastName;
            }
            set
            {
                lastName = value;
            }
        }

        /// <summary>
        /// FullName is stored and serialized on its own. Nothing here builds it from FirstName and
        /// LastName, so changing either name leaves FullName as it was.
        /// </summary>
        [DataMember]
        public string FullName
        {
            get
            {
                return fullName;
            }
            set
            {
                fullName = value;
            }
        }

        /// <summary>
        /// POSCustomerNumber is a string, so leading zeros or letters in a customer number are kept
        /// as given.
        /// </summary>
        [DataMember]
        public string POSCustomerNumber
        {
            get
            {
                return posCustomerNumber;
            }
            set
            {
                posCustomerNumber = value;
            }
        }

        [DataMember]
        public string City
        {
            get
            {
                return city;
            }
            set
            {
                city = value;
            }
        }

        [DataMember]
        public string Address
        {
            get
            {
                return address;
            }
            set
            {
                address = value;
            }
        }

        [DataMember]
        public string PhoneNumber
        {
            get
            {
                return phoneNumber;
            }
            set
            {
                phoneNumber = value;
            }
        }

        [DataMember]
        public string MobileNumber
        {
            get
            {
                return mobileNumber;
            }
            set
            {
                mobileNumber = value;
            }
        }
        
        [DataMember]
        public string ForeignLanguageCity { get; set; }
        
        [DataMember]
        public string ForeignLanguageAddress { get; set; }

        /// <summary>
        /// HouseNumber and ApartmentNumber are ints, so 0 is both the default and the value a fresh
        /// result sends. Nothing marks a number as not given.
        /// </summary>
        [DataMember]
        public int HouseNumber { get; set; }
        
        [DataMember]
        public int ApartmentNumber { get; set; }
        
        [DataMember]
        public string ZipCode { get; set; }
        
        [DataMember]
        public string ForeignLanguageFirstName { get; set; }
            
        [DataMember]
        public string ForeignLanguageLastName { get; set; }
        
        /// <summary>
        /// Not a data member. It exposes BirthDate in the integer form PrioriPOSDateTime converts
        /// to and from, for storage; the DateTime stays the wire value.
        /// </summary>
        public int InternalBirthDate
        {
            get
            {
                // The BirthDate getter runs first, so a MinValue field becomes InitialDateTime
                // before conversion. The integer form of an unset birth date is therefore the
                // integer for InitialDateTime, and the read also writes that value into the field.
                return PrioriPOSDateTime.ConvertToInternalValue(BirthDate);
            }
            set
            {
                // Goes through the BirthDate setter, which stores whatever ConvertToDateValue
                // returns. If that result is DateTime.MinValue, the next read of BirthDate
                // replaces it again.
                BirthDate = PrioriPOSDateTime.ConvertToDateValue(value);
            }
        }

        [DataMember]
        public DateTime BirthDate
        {
            get
            {
                // An unset DateTime.MinValue is replaced by PrioriPOSDateTime.InitialDateTime on
                // the first read and stored back. Callers therefore never see MinValue, and a
                // getter call changes the field.
                if (birthDate == DateTime.MinValue)
                {
                    // The check comes before the return, so the first read stores InitialDateTime.
                    // Every later read, and serialization, sees that stored value rather than
                    // MinValue.
                    birthDate = PrioriPOSDateTime.InitialDateTime;
                }
                return birthDate;
            }
            set
            {
                birthDate = value;
            }
        }
        
        [DataMember]
        public string BirthID { get; set; }
        
        [DataMember]
        public string Gender { get; set; }
        
        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string RepresentativeCustomerNumber { get; set; }
        
        /// <summary>
        /// Inverted like IsActive: this string means "not active", so conversion negates in both
        /// directions.
        /// </summary>
        public string InternalIsNotActive
        {
            get
            {
                // Example: when IsActive is true, this returns ConvertToString(false), the flag
                // string for "not active" being false.
                return PriorityBoolConverter.ConvertToString(!IsActive);
            }
            set
            {
                // Round trip: a flag string that converts to true sets IsActive to false, and
                // reading this property back converts !false, so it gives the true flag string
                // again.
                IsActive = !PriorityBoolConverter.ConvertToBool(value);
            }
        }
        
        [DataMember]
        public bool IsActive { get; set; }
        
        /// <summary>
        /// String bridges for the permission flags go through PriorityBoolConverter. Only the bool
        /// properties are serialized.
        /// </summary>
        public string InternalAllowSMS
        {
            get
            {
                return PriorityBoolConverter.ConvertToString(AllowSMS);
            }
            set
            {
                // Assigning the string changes AllowSMS at once, so whichever of the two
                // properties was set last wins.
                AllowSMS = PriorityBoolConverter.ConvertToBool(value);
            }
        }
        
        [DataMember]
        public bool AllowSMS { get; set; }
        
        public string InternalAllowEmail
        {
            get
            {
                return PriorityBoolConverter.ConvertToString(AllowEmail);
            }
            set
            {
                AllowEmail = PriorityBoolConverter.ConvertToBool(value);
            }
        }
        
        [DataMember]
        public bool AllowEmail { get; set; }
        
        public string InternalAllowMail
        {
            get
            {
                return PriorityBoolConverter.ConvertToString(AllowMail);
            }
            set
            {
                AllowMail = PriorityBoolConverter.ConvertToBool(value);
            }
        }
        
        [DataMember]
        public bool AllowMail { get; set; }

        [DataMember]
        public string Address2 { get; set; }

        [DataMember]
        public string Address3 { get; set; }

        /// <summary>
        /// BrideRiaCode and BrideRiaPhone are serialized as given, and ToString prints a null in
        /// either as empty text.
        /// </summary>
        [DataMember]
        public string BrideRiaCode { get; set; }

        [DataMember]
        public string BrideRiaPhone { get; set; }

        public string InternalPostalPermit
        {
            get
            {
                return PriorityBoolConverter.ConvertToString(PostalPermit);
            }
            set
            {
                PostalPermit = PriorityBoolConverter.ConvertToBool(value);
            }
        }

        /// <summary>
        /// Has no DataMember, so PostalPermit is not sent to clients even though ToString prints
        /// it.
        /// </summary>
        public bool PostalPermit { get; set; }

        public string InternalWantsToJoinMobileClub
        {
            get
            {
                return PriorityBoolConverter.ConvertToString(WantsToJoinMobileClub);
            }
            set
            {
                WantsToJoinMobileClub = PriorityBoolConverter.ConvertToBool(value);
            }
        }

        /// <summary>
        /// Also not serialized; it is only reachable through its string bridge and ToString.
        /// </summary>
        public bool WantsToJoinMobileClub { get; set; }

        [DataMember]
        public string ParentPOSCustomerNumber { get; set; }

        [DataMember]
        public string FreeText1 { get; set; }

        [DataMember]
        public string FreeText2 { get; set; }

        [DataMember]
        public string FreeText3 { get; set; }

        /// <summary>
        /// Integer bridge for AdditionalDate, same conversion as InternalBirthDate.
        /// </summary>
        public int InternalAdditionalDate
        {
            get
            {
                // Reads through the AdditionalDate getter, so an unset date converts as
                // InitialDateTime, the same as InternalBirthDate.
                return PrioriPOSDateTime.ConvertToInternalValue(AdditionalDate);
            }
            set
            {
                AdditionalDate = PrioriPOSDateTime.ConvertToDateValue(value);
            }
        }

        [DataMember]
        public DateTime AdditionalDate
        {
            get
            {
                // Same MinValue to InitialDateTime replacement on read as BirthDate.
                if (additionalDate == DateTime.MinValue)
                {
                    additionalDate = PrioriPOSDateTime.InitialDateTime;
                }
                return additionalDate;
            }
            set
            {
                additionalDate = value;
            }
        }

        public int InternalUpdateInformationDate
        {
            get
            {
                // Reads through the UpdateInformationDate getter, so an unset value converts as
                // InitialDateTime rather than MinValue.
                return PrioriPOSDateTime.ConvertToInternalValue(UpdateInformationDate);
            }
            set
            {
                UpdateInformationDate = PrioriPOSDateTime.ConvertToDateValue(value);
            }
        }

        [DataMember]
        public DateTime UpdateInformationDate
        {
            get
            {
                // Same MinValue to InitialDateTime replacement on read as BirthDate.
                if (updateInformationDate == DateTime.MinValue)
                {
                    // This stored value replaces MinValue, so a MinValue received from a caller is
                    // never passed back out from this getter.
                    updateInformationDate = PrioriPOSDateTime.InitialDateTime;
                }
                return updateInformationDate;
            }
            set
            {
                updateInformationDate = value;
            }
        }
        
        public string InternalMessagesByLocationApprove
        {
            get
            {
                return PriorityBoolConverter.ConvertToString(MessagesByLocationApprove);
            }
            set
            {
                MessagesByLocationApprove = PriorityBoolConverter.ConvertToBool(value);
            }
        }

        [DataMember]
        public bool MessagesByLocationApprove { get; set; }
        
        public string InternalIsPassportNumber
        {
            get
            {
                return PriorityBoolConverter.ConvertToString(IsPassportNumber);
            }
            set
            {
                IsPassportNumber = PriorityBoolConverter.ConvertToBool(value);
            }
        }
        
        [DataMember]
        public bool IsPassportNumber { get; set; }

        /// <summary>
        /// ActionSource and POSCustomerStatus are left at 0 by the constructor.
        /// </summary>
        [DataMember]
        public int ActionSource { get; set; }
        
        [DataMember]
        public string ChannelName { get; set; }

        [DataMember]
        public string AttacherName { get; set; }

        /// <summary>
        /// POSCustomerStatus is a plain int with no conversion bridge. A fresh result sends 0.
        /// </summary>
        [DataMember]
        public int POSCustomerStatus { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        ///  Constructor for SearchPOSCustomerResult
        /// </summary>
        public SearchPOSCustomerResult()
        {
            // initialize the class members
            FirstName = string.Empty;
            // The constructor assigns through the property setters, so these strings end up in the
            // backing fields declared below.
            LastName = string.Empty;
            FullName = string.Empty;
            POSCustomerNumber = string.Empty;
            City = string.Empty;
            Address = string.Empty;
            PhoneNumber = string.Empty;
            MobileNumber = string.Empty;
            // Strings start empty and dates at InitialDateTime, so a fresh result serializes
            // without nulls. FullName is also set empty here, though ToString omits it.
            HouseNumber = 0;
            ApartmentNumber = 0;
            ZipCode = string.Empty;
            // This stores InitialDateTime through the setter, so a constructed object never needs
            // the getter substitution. If the serializer creates the object without running this
            // constructor, the date fields hold default(DateTime), which equals MinValue, so the
            // getters still substitute on read.
            BirthDate = PrioriPOSDateTime.InitialDateTime;
            BirthID = string.Empty;
            Gender = string.Empty;
            Email = string.Empty;
            // The bools are set to false, which is already their default. PostalPermit,
            // WantsToJoinMobileClub, ActionSource and POSCustomerStatus are not listed and keep
            // their default values of false or 0.
            IsActive = false;
            AllowSMS = false;
            AllowEmail = false;
            AllowMail = false;
            RepresentativeCustomerNumber = string.Empty;
            Address2 = string.Empty;
            Address3 = string.Empty;
            ForeignLanguageCity = string.Empty;
            ForeignLanguageAddress = string.Empty;
            ForeignLanguageFirstName = string.Empty;
            ForeignLanguageLastName = string.Empty;
            BrideRiaCode = string.Empty;
            BrideRiaPhone = string.Empty;
            ParentPOSCustomerNumber = string.Empty;
            FreeText1 = string.Empty;
            FreeText2 = string.Empty;
            FreeText3 = string.Empty;
            AdditionalDate = PrioriPOSDateTime.InitialDateTime;
            UpdateInformationDate = PrioriPOSDateTime.InitialDateTime;
            MessagesByLocationApprove = false;
            IsPassportNumber = false;
            ChannelName = string.Empty;
            AttacherName = string.Empty;
        }

        #endregion

        #region ToString()
        /// <summary>
        /// ToString()
        /// </summary>
        public override string ToString()
        {
            // The label text is fixed: each value appears as "Label: <value>" followed by a space.
            StringBuilder builder = new StringBuilder();

            // Address is printed under the label "StreetAddress", so that is the label to search
            // for in output from this method.
            builder.Append("POSCustomerNumber: <" + POSCustomerNumber + "> ");
            builder.Append("City: <" + City + ">");
            builder.Append("StreetAddress: <" + Address + "> ");
            builder.Append("Address2: <" + Address2 + "> ");
            builder.Append("Address3: <" + Address3 + "> ");
            builder.Append("HouseNumber: <" + HouseNumber + "> ");
            builder.Append("ApartmentNumber: <" + ApartmentNumber + "> ");
            builder.Append("ZipCode: <" + ZipCode + "> ");
            builder.Append("FirstName: <" + FirstName + "> ");
            // These fields are null-guarded here, while the others rely on string concatenation
            // turning null into empty text.
            builder.Append("ForeignLanguageFirstName: <" + (ForeignLanguageFirstName == null ? string.Empty : ForeignLanguageFirstName) + "> ");
            builder.Append("LastName: <" + LastName + "> ");
            builder.Append("ForeignLanguageLastName: <" + (ForeignLanguageLastName == null ? string.Empty : ForeignLanguageLastName) + "> ");
            builder.Append("PhoneNumber: <" + PhoneNumber + "> ");
            builder.Append("MobileNumber: <" + MobileNumber + "> ");
            // Reading BirthDate here goes through its getter, so calling ToString can change a
            // MinValue field to InitialDateTime. The date text follows the current culture,
            // because DateTime concatenation uses ToString().
            builder.Append("BirthDate: <" + BirthDate + "> ");
            builder.Append("BirthID: <" + BirthID + "> ");
            builder.Append("Gender: <" + Gender + "> ");
            builder.Append("Email: <" + Email + "> ");
            // Bools print as True or False, not as the flag strings the Internal* properties use.
            builder.Append("IsActive: <" + IsActive + "> ");
            builder.Append("AllowSMS: <" + AllowSMS + "> ");
            builder.Append("AllowEmail: <" + AllowEmail + "> ");
            builder.Append("AllowMail: <" + AllowMail + "> ");
            builder.Append("RepresentativeCustomerNumber: <" + RepresentativeCustomerNumber + "> ");
            builder.Append("ForeignLanguageCity: <" + (ForeignLanguageCity == null ? string.Empty : ForeignLanguageCity) + "> ");
            builder.Append("ForeignLanguageAddress: <" + (ForeignLanguageAddress == null ? string.Empty : ForeignLanguageAddress) + "> ");
            builder.Append("BrideRiaCode: <" + (BrideRiaCode == null ? string.Empty : BrideRiaCode) + "> ");
            builder.Append("BrideRiaPhone: <" + (BrideRiaPhone == null ? string.Empty : BrideRiaPhone) + "> ");
            // This prints the bool value even though it has no DataMember.
            builder.Append("PostalPermit: <" + PostalPermit + "> ");
            builder.Append("WantsToJoinMobileClub: <" + WantsToJoinMobileClub + "> ");
            builder.Append("ParentPOSCustomerNumber: <" + ParentPOSCustomerNumber + "> ");
            builder.Append("FreeText1: <" + FreeText1 + "> ");
            builder.Append("FreeText2: <" + FreeText2 + "> ");
            builder.Append("FreeText3: <" + FreeText3 + "> ");
            builder.Append("AdditionalDate: <" + AdditionalDate + "> ");
            builder.Append("UpdateInformationDate: <" + UpdateInformationDate + "> ");
            // MessagesByLocationApprove is serialized but not printed in this line.
            builder.Append("IsPassportNumber: <" + IsPassportNumber + "> ");
            builder.Append("ActionSource: <" + ActionSource + "> ");
            builder.Append("ChannelName: <" + ChannelName + "> ");
            builder.Append("AttacherName: <" + AttacherName + "> ");
            // POSCustomerStatus prints as its raw int value.
            builder.Append("POSCustomerStatus: <" + POSCustomerStatus + "> ");

            // Builds the whole line in a single string with no line breaks, so the result fits on
            // one log line.
            return builder.ToString();
        }
        #endregion

        #region Private Members

        #region SearchPOSCustomerResult

        /// <summary>
        /// These backing fields start as null until the constructor assigns empty text. An object
        /// created without the constructor returns null from these getters.
        /// </summary>
        private string firstName;
        private string lastName;
        private string fullName;
        private string posCustomerNumber;
        private string city;
        private string address;
        private string phoneNumber;
        private string mobileNumber;
        /// <summary>
        /// MinValue is the "unset" marker the date getters look for; any other initial value would
        /// bypass the substitution.
        /// </summary>
        private DateTime birthDate = DateTime.MinValue;
        /// <summary>
        /// AdditionalDate and UpdateInformationDate share the same MinValue marker as birthDate.
        /// </summary>
        private DateTime additionalDate = DateTime.MinValue;
        private DateTime updateInformationDate = DateTime.MinValue;
        #endregion
        #endregion
    }
}
