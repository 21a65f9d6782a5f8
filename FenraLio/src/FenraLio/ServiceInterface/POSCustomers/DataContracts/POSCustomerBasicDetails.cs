/*
 * Carries one point-of-sale customer's personal, contact, consent and bookkeeping fields as a data
 * contract. Alongside them sit unserialized Internal* properties that translate those fields to
 * and from other encodings: booleans go through PriorityBoolConverter and dates through
 * PrioriPOSDateTime, both ways. Each Internal* property has no storage of its own, so it and its
 * public counterpart always share one backing value. The three date properties turn
 * DateTime.MinValue into PrioriPOSDateTime.InitialDateTime whenever they are read. ToString
 * flattens most of the fields into one labelled line.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace FenraLio.ServiceInterface.POSCustomers.DataContracts
{
    [DataContract]
    public class POSCustomerBasicDetails
    {
        #region Constructors

        /// <summary>
        /// Sets every string data member to empty and every date to
        /// PrioriPOSDateTime.InitialDateTime, so a newly built object holds no null strings.
        /// PostalPermit, WantsToJoinMobileClub, ActionSource and POSCustomerStatus are not set here
        /// and keep their defaults of false and zero. When DataContractSerializer deserializes, it
        /// runs neither this constructor nor field initializers, so members missing from a payload
        /// can still arrive as null or default.
        /// </summary>
        public POSCustomerBasicDetails()
        {
            FirstName = string.Empty;
            LastName = string.Empty;
            FullName = string.Empty;
            POSCustomerNumber = string.Empty;
            City = string.Empty;
            Address = string.Empty;
            PhoneNumber = string.Empty;
            MobileNumber = string.Empty;
            HouseNumber = 0;
            ApartmentNumber = 0;
            ZipCode = string.Empty;
            BirthDate = PrioriPOSDateTime.InitialDateTime;
            BirthID = string.Empty;
            Gender = string.Empty;
            Parameter1 = string.Empty;
            Email = string.Empty;
            IsActive = false;
            FavoriteBranchCode = string.Empty;
            AllowSMS = false;
            AllowEmail = false;
            AllowMail = false;
            DefaultClubCode = string.Empty;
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
            Parameter2 = string.Empty;
            Parameter3 = string.Empty;
            Parameter4 = string.Empty;
            Parameter5 = string.Empty;
            MessagesByLocationApprove = false;
            IsPassportNumber = false;
            ChannelName = string.Empty;
            AttacherName = string.Empty;
        }

        #endregion

        #region Properties

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string FullName { get; set; }

        [DataMember]
        public string POSCustomerNumber { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string MobileNumber { get; set; }

        [DataMember]
        public string ForeignLanguageCity { get; set; }

        [DataMember]
        public string ForeignLanguageAddress { get; set; }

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
        /// Exposes BirthDate in PrioriPOSDateTime's integer encoding. It is not a data member, so
        /// it never travels on the wire; it only reads or writes BirthDate. Because the getter goes
        /// through BirthDate, an unset date is encoded from InitialDateTime rather than from
        /// DateTime.MinValue.
        /// </summary>
        public int InternalBirthDate
        {
            get
            {
                return PrioriPOSDateTime.ConvertToInternalValue(BirthDate);
            }
            set
            {
                BirthDate = PrioriPOSDateTime.ConvertToDateValue(value);
            }
        }

        /// <summary>
        /// A read that finds DateTime.MinValue stores PrioriPOSDateTime.InitialDateTime back into
        /// the field and returns it, so the first read after construction or deserialization fixes
        /// the value in place. The setter accepts DateTime.MinValue, but that value reads back as
        /// InitialDateTime.
        /// </summary>
        [DataMember]
        public DateTime BirthDate
        {
            get
            {
                if (birthDate == DateTime.MinValue)
                {
                    birthDate = PrioriPOSDateTime.InitialDateTime;
                }

                return birthDate;
            }
            set
            {
                birthDate = value;
            }
        }
        /// <summary>
        /// Starts at DateTime.MinValue, the sentinel the getter treats as unset. After
        /// deserialization without this initializer the field holds default(DateTime), which is the
        /// same value, so both paths reach the same substitution.
        /// </summary>
        private DateTime birthDate = DateTime.MinValue;

        [DataMember]
        public string BirthID { get; set; }

        [DataMember]
        public string Gender { get; set; }

        [DataMember]
        public string Parameter1 { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string RepresentativeCustomerNumber { get; set; }

        /// <summary>
        /// The mapping is inverted: the text encodes the negation of IsActive. For example,
        /// IsActive true is written as ConvertToString(false), and assigning text that converts to
        /// true leaves IsActive false. Like the other Internal* properties it is not serialized and
        /// keeps no value of its own.
        /// </summary>
        public string InternalIsNotActive
        {
            get
            {
                return PriorityBoolConverter.ConvertToString(!IsActive);
            }
            set
            {
                IsActive = !PriorityBoolConverter.ConvertToBool(value);
            }
        }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public string FavoriteBranchCode { get; set; }

        /// <summary>
        /// Gives AllowSMS its string form through PriorityBoolConverter in both directions, without
        /// inverting. AllowEmail, AllowMail, PostalPermit, WantsToJoinMobileClub,
        /// MessagesByLocationApprove and IsPassportNumber follow the same pattern below.
        /// </summary>
        public string InternalAllowSMS
        {
            get
            {
                return PriorityBoolConverter.ConvertToString(AllowSMS);
            }
            set
            {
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
        public string DefaultClubCode { get; set; }

        [DataMember]
        public string Address2 { get; set; }

        [DataMember]
        public string Address3 { get; set; }

        [DataMember]
        public string BrideRiaCode { get; set; }

        [DataMember]
        public string BrideRiaPhone { get; set; }

        /// <summary>
        /// PostalPermit is not set in the constructor, so this yields the string for false until
        /// the value is assigned or deserialized.
        /// </summary>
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

        [DataMember]
        public bool PostalPermit { get; set; }

        /// <summary>
        /// WantsToJoinMobileClub is also left at false by the constructor, so this starts at the
        /// converter's string for false.
        /// </summary>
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

        [DataMember]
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
        /// Integer encoding of AdditionalDate through PrioriPOSDateTime. The AdditionalDate getter
        /// first applies its MinValue-to-InitialDateTime substitution, so an unset date encodes as
        /// InitialDateTime.
        /// </summary>
        public int InternalAdditionalDate
        {
            get
            {
                return PrioriPOSDateTime.ConvertToInternalValue(AdditionalDate);
            }
            set
            {
                AdditionalDate = PrioriPOSDateTime.ConvertToDateValue(value);
            }
        }

        /// <summary>
        /// Uses the same lazy normalisation as BirthDate: a field still at DateTime.MinValue is
        /// replaced with PrioriPOSDateTime.InitialDateTime on the first read and stays replaced.
        /// </summary>
        [DataMember]
        public DateTime AdditionalDate
        {
            get
            {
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
        /// <summary>
        /// Holds the MinValue sentinel until the first read or an explicit assignment.
        /// </summary>
        private DateTime additionalDate = DateTime.MinValue;

        /// <summary>
        /// Integer encoding of UpdateInformationDate. It reads through the normalising getter, so
        /// an unset value is encoded from InitialDateTime.
        /// </summary>
        public int InternalUpdateInformationDate
        {
            get
            {
                return PrioriPOSDateTime.ConvertToInternalValue(UpdateInformationDate);
            }
            set
            {
                UpdateInformationDate = PrioriPOSDateTime.ConvertToDateValue(value);
            }
        }

        /// <summary>
        /// A DateTime.MinValue field is overwritten with PrioriPOSDateTime.InitialDateTime on read,
        /// the same as the other two dates, so callers never see MinValue here.
        /// </summary>
        [DataMember]
        public DateTime UpdateInformationDate
        {
            get
            {
                if (updateInformationDate == DateTime.MinValue)
                {
                    updateInformationDate = PrioriPOSDateTime.InitialDateTime;
                }

                return updateInformationDate;
            }
            set
            {
                updateInformationDate = value;
            }
        }
        /// <summary>
        /// Holds the MinValue sentinel until the first read or an explicit assignment.
        /// </summary>
        private DateTime updateInformationDate = DateTime.MinValue;

        [DataMember]
        public string Parameter2 { get; set; }

        [DataMember]
        public string Parameter3 { get; set; }

        [DataMember]
        public string Parameter4 { get; set; }

        [DataMember]
        public string Parameter5 { get; set; }

        /// <summary>
        /// String form of MessagesByLocationApprove through PriorityBoolConverter, read and written
        /// without inversion.
        /// </summary>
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
        /// The constructor leaves this at zero, and ToString prints it as a plain number.
        /// </summary>
        [DataMember]
        public int ActionSource { get; set; }

        /// <summary>
        /// Name of channel in which customer was created or updated
        /// </summary>
        [DataMember]
        public string ChannelName { get; set; }

        /// <summary>
        /// Name of attacher who approve customer's action
        /// </summary>
        [DataMember]
        public string AttacherName { get; set; }

        /// <summary>
        /// The constructor leaves this at zero, and it is serialized and printed as a plain
        /// integer.
        /// </summary>
        [DataMember]
        public int POSCustomerStatus { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Builds one line of "Label: &lt;value&gt;" pairs by reading through the property getters.
        /// Because of that, the three dates appear as InitialDateTime instead of DateTime.MinValue,
        /// and booleans print as True or False. Dates and numbers are formatted by string
        /// concatenation, so they follow the current culture. Address is printed under the label
        /// StreetAddress. The output holds names, phone numbers and email addresses as plain text.
        /// </summary>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();

            result.Append("POSCustomerNumber: <" + POSCustomerNumber + "> ");
            result.Append("City: <" + City + ">");
            result.Append("StreetAddress: <" + Address + "> ");
            result.Append("Address2: <" + Address2 + "> ");
            result.Append("Address3: <" + Address3 + "> ");
            result.Append("HouseNumber: <" + HouseNumber + "> ");
            result.Append("ApartmentNumber: <" + ApartmentNumber + "> ");
            result.Append("ZipCode: <" + ZipCode + "> ");
            result.Append("FirstName: <" + FirstName + "> ");
            result.Append("ForeignLanguageFirstName: <" + (ForeignLanguageFirstName ?? string.Empty) + "> ");
            result.Append("LastName: <" + LastName + "> ");
            result.Append("ForeignLanguageLastName: <" + (ForeignLanguageLastName ?? string.Empty) + "> ");
            result.Append("PhoneNumber: <" + PhoneNumber + "> ");
            result.Append("MobileNumber: <" + MobileNumber + "> ");
            // This reads BirthDate through its getter, so building the string can overwrite a
            // MinValue field with InitialDateTime as a side effect.
            result.Append("BirthDate: <" + BirthDate + "> ");
            result.Append("BirthID: <" + BirthID + "> ");
            result.Append("Gender: <" + Gender + "> ");
            result.Append("Parameter1: <" + Parameter1 + "> ");
            result.Append("Email: <" + Email + "> ");
            result.Append("IsActive: <" + IsActive + "> ");
            result.Append("FavoriteBranchCode: <" + FavoriteBranchCode + "> ");
            result.Append("AllowSMS: <" + AllowSMS + "> ");
            result.Append("AllowEmail: <" + AllowEmail + "> ");
            result.Append("AllowMail: <" + AllowMail + "> ");
            result.Append("DefaultClubCode: <" + DefaultClubCode + "> ");
            result.Append("RepresentativeCustomerNumber: <" + RepresentativeCustomerNumber + "> ");
            result.Append("ForeignLanguageCity: <" + (ForeignLanguageCity ?? string.Empty) + "> ");
            result.Append("ForeignLanguageAddress: <" + (ForeignLanguageAddress ?? string.Empty) + "> ");
            result.Append("BrideRiaCode: <" + (BrideRiaCode ?? string.Empty) + "> ");
            result.Append("BrideRiaPhone: <" + (BrideRiaPhone ?? string.Empty) + "> ");
            result.Append("PostalPermit: <" + PostalPermit + "> ");
            result.Append("WantsToJoinMobileClub: <" + WantsToJoinMobileClub + "> ");
            result.Append("ParentPOSCustomerNumber: <" + ParentPOSCustomerNumber + "> ");
            result.Append("FreeText1: <" + FreeText1 + "> ");
            result.Append("FreeText2: <" + FreeText2 + "> ");
            result.Append("FreeText3: <" + FreeText3 + "> ");
            // These two reads can likewise store InitialDateTime into their fields if they still
            // hold DateTime.MinValue.
            result.Append("AdditionalDate: <" + AdditionalDate + "> ");
            result.Append("UpdateInformationDate: <" + UpdateInformationDate + "> ");
            result.Append("Parameter2: <" + Parameter2 + "> ");
            result.Append("Parameter3: <" + Parameter3 + "> ");
            result.Append("Parameter4: <" + Parameter4 + "> ");
            result.Append("Parameter5: <" + Parameter5 + "> ");
            result.Append("IsPassportNumber: <" + IsPassportNumber + "> ");
            result.Append("ActionSource: <" + ActionSource + "> ");
            result.Append("ChannelName: <" + ChannelName + "> ");
            result.Append("AttacherName: <" + AttacherName + "> ");
            result.Append("POSCustomerStatus: <" + POSCustomerStatus + "> ");
            return result.ToString();
        }

        #endregion
    }
}
