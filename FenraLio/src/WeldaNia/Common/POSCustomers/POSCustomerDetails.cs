/*
 * Holds one point-of-sale customer as a data contract. The typed properties marked DataMember are
 * what gets serialized, while the Internal* properties give the back-office ERP an int view of
 * BirthDate and string views of the flags. Those views convert through PrioriPOSDateTime and
 * PriorityBoolConverter on every access and keep no state of their own. The constructor fills
 * every stored string with empty, the three dates with PrioriPOSDateTime.InitialDateTime and the
 * memberships with an empty list. The three date getters repair a MinValue field on read, which
 * covers instances a serializer builds without running the constructor. ToString flattens most
 * fields into one labelled line.
 */
#region


using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using FenraLio.ServiceInterface;
using WeldaNia.Common.ClubMembership;

#endregion

namespace WeldaNia.Common.POSCustomers
{
    /// <summary>
    /// Customer record exchanged with the service. Each Internal* property is not a DataMember; it
    /// is the back-office ERP form of a typed property and reads and writes that property directly.
    /// </summary>
    [DataContract]
    public class POSCustomerDetails
    {
        /// <summary>
        /// Date fields start at MinValue; the getters replace MinValue with
        /// PrioriPOSDateTime.InitialDateTime on first read.
        /// </summary>
        private DateTime birthDate          = DateTime.MinValue;
        private DateTime additionalDate     = DateTime.MinValue;
        private DateTime updateInformationDate = DateTime.MinValue;

        /// <summary>
        /// Sets every stored string auto-property to empty, so a constructed instance has no null
        /// strings. DataContractSerializer creates instances without calling constructors or field
        /// initializers. A deserialized instance therefore has null for any string member absent
        /// from the message, and nothing here replaces that null.
        /// </summary>
        public POSCustomerDetails()
        {
            POSCustomerNumber       = string.Empty;
            City                    = string.Empty;
            StreetAddress           = string.Empty;
            // Zero is also the int default, so a fresh instance and a message that omits
            // HouseNumber or ApartmentNumber end up with the same value.
            HouseNumber             = 0;
            ApartmentNumber         = 0;
            ZipCode                 = string.Empty;
            FirstName               = string.Empty;
            LastName                = string.Empty;
            PhoneNumber             = string.Empty;
            MobileNumber            = string.Empty;
            // Going through the setter means birthDate already holds InitialDateTime, not
            // MinValue, after construction.
            BirthDate               = PrioriPOSDateTime.InitialDateTime;
            BirthID                 = string.Empty;
            Gender                  = string.Empty;
            Parameter1              = string.Empty;
            Email                   = string.Empty;
            // A new customer is active, so the ERP form InternalIsNotActive reads as the converted
            // string for false.
            IsActive                = true;
            FavoriteBranchCode      = string.Empty;
            AllowSMS                = false;
            AllowEmail              = false;
            AllowMail               = false;
            DefaultClubCode         = string.Empty;
            RepresentativeCustomerNumber = string.Empty;
            Address2                = string.Empty;
            Address3                = string.Empty;
            ForeignLanguageCity     = string.Empty;
            ForeignLanguageAddress  = string.Empty;
            ForeignLanguageFirstName = string.Empty;
            ForeignLanguageLastName = string.Empty;
            // Starts empty rather than null, so callers can add memberships without a null check.
            ClubMemberships         = new List<ClubMembership.ClubMembership>();
            BrideRiaCode            = string.Empty;
            BrideRiaPhone           = string.Empty;
            ParentPOSCustomerNumber = string.Empty;
            FreeText1               = string.Empty;
            FreeText2               = string.Empty;
            FreeText3               = string.Empty;
            AdditionalDate          = PrioriPOSDateTime.InitialDateTime;
            UpdateInformationDate   = PrioriPOSDateTime.InitialDateTime;
            Parameter2              = string.Empty;
            Parameter3              = string.Empty;
            Parameter4              = string.Empty;
            Parameter5              = string.Empty;
            MessagesByLocationApprove = false;
            IsPassportNumber        = false;
            ChannelName             = string.Empty;
            AttacherName            = string.Empty;
        }

        #region Properties
        /// <summary>
        /// No DataMember in this class sets Name or Order, so each wire name is the property name.
        /// DataContractSerializer then orders the members alphabetically, not in declaration order.
        /// Renaming or removing a DataMember property changes the contract that the other side of
        /// the service sees.
        /// </summary>
        [DataMember]
        public string POSCustomerNumber { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string ForeignLanguageCity { get; set; }

        [DataMember]
        public string StreetAddress { get; set; }

        [DataMember]
        public string ForeignLanguageAddress { get; set; }

        [DataMember]
        public int HouseNumber { get; set; }

        [DataMember]
        public int ApartmentNumber { get; set; }

        [DataMember]
        public string ZipCode { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string ForeignLanguageFirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string ForeignLanguageLastName { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string MobileNumber { get; set; }

        /// <summary>
        /// ERP integer form of BirthDate. It has no DataMember, so it never travels on the wire;
        /// the getter converts the current BirthDate, and the setter overwrites BirthDate.
        /// </summary>
        public int InternalBirthDate {
            get
            {
                // Reads through the BirthDate property rather than the field, so a MinValue is
                // replaced by InitialDateTime before conversion. The converter is therefore never
                // handed MinValue from this getter.
                return PrioriPOSDateTime.ConvertToInternalValue(BirthDate);
            }
            set
            {
                // The converted value is stored unchecked through the BirthDate setter. If the
                // converter returns MinValue, the next read of BirthDate or InternalBirthDate
                // yields InitialDateTime instead.
                BirthDate = PrioriPOSDateTime.ConvertToDateValue(value);
            }
        }

        /// <summary>
        /// A deserialized MinValue, for example when the member is missing from the message, is
        /// replaced by InitialDateTime on first read and stored back into the field. Callers
        /// therefore never see MinValue here.
        /// </summary>
        [DataMember]
        public DateTime BirthDate
        {
            get
            {
                // DateTime equality compares ticks only and ignores Kind, so a MinValue marked
                // Utc, Local or Unspecified is replaced alike.
                if (birthDate == DateTime.MinValue)
                {
                    // Writing back makes the getter change state. Serializing an instance whose
                    // field still holds MinValue sends InitialDateTime, because DataMember
                    // properties are read through their getters.
                    birthDate = PrioriPOSDateTime.InitialDateTime;
                }
                return birthDate;
            }
            // Accepts any value, MinValue included. Example: after BirthDate = DateTime.MinValue,
            // the next read returns InitialDateTime and overwrites the field, so MinValue can
            // never be read back.
            set { birthDate = value; }
        }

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
        /// Inverted flag: the ERP holds "not active", so both directions negate. Setting the string
        /// for true makes IsActive false.
        /// </summary>
        public string InternalIsNotActive
        {
            get { return PriorityBoolConverter.ConvertToString(!IsActive); }
            // The setter negates whatever ConvertToBool returns. Any ERP string that ConvertToBool
            // maps to false therefore leaves the customer active.
            set { IsActive = !PriorityBoolConverter.ConvertToBool(value); }
        }

        /// <summary>
        /// The only storage for the active state. InternalIsNotActive is computed from it on each
        /// access, so the two can never disagree.
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public string FavoriteBranchCode { get; set; }

        /// <summary>
        /// ERP string form of AllowSMS. The same pattern follows for every Internal* flag below.
        /// </summary>
        public string InternalAllowSMS
        {
            // The string is rebuilt on every read, so it always reflects the current AllowSMS. A
            // value written here is reduced to a bool, and only ConvertToString's form of that
            // bool comes back on the next read.
            get { return PriorityBoolConverter.ConvertToString(AllowSMS); }
            set { AllowSMS = PriorityBoolConverter.ConvertToBool(value); }
        }

        [DataMember]
        public bool AllowSMS { get; set; }

        public string InternalAllowEmail
        {
            get { return PriorityBoolConverter.ConvertToString(AllowEmail); }
            set { AllowEmail = PriorityBoolConverter.ConvertToBool(value); }
        }

        [DataMember]
        public bool AllowEmail { get; set; }

        public string InternalAllowMail
        {
            get { return PriorityBoolConverter.ConvertToString(AllowMail); }
            set { AllowMail = PriorityBoolConverter.ConvertToBool(value); }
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
        /// PostalPermit and WantsToJoinMobileClub are not set in the constructor, so they default
        /// to false.
        /// </summary>
        public string InternalPostalPermit
        {
            get { return PriorityBoolConverter.ConvertToString(PostalPermit); }
            set { PostalPermit = PriorityBoolConverter.ConvertToBool(value); }
        }

        /// <summary>
        /// PostalPermit is stored and serialized independently of AllowMail. Nothing in this class
        /// keeps the two consistent.
        /// </summary>
        [DataMember]
        public bool PostalPermit { get; set; }

        public string InternalWantsToJoinMobileClub
        {
            get { return PriorityBoolConverter.ConvertToString(WantsToJoinMobileClub); }
            set { WantsToJoinMobileClub = PriorityBoolConverter.ConvertToBool(value); }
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
        /// Same MinValue-to-InitialDateTime replacement as BirthDate.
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
            set { additionalDate = value; }
        }

        /// <summary>
        /// Same MinValue-to-InitialDateTime replacement as BirthDate.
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
            set { updateInformationDate = value; }
        }

        [DataMember]
        public string Parameter2 { get; set; }

        [DataMember]
        public string Parameter3 { get; set; }

        [DataMember]
        public string Parameter4 { get; set; }

        [DataMember]
        public string Parameter5 { get; set; }

        public string InternalMessagesByLocationApprove
        {
            get { return PriorityBoolConverter.ConvertToString(MessagesByLocationApprove); }
            set { MessagesByLocationApprove = PriorityBoolConverter.ConvertToBool(value); }
        }

        [DataMember]
        public bool MessagesByLocationApprove { get; set; }

        public string InternalIsPassportNumber
        {
            get { return PriorityBoolConverter.ConvertToString(IsPassportNumber); }
            set { IsPassportNumber = PriorityBoolConverter.ConvertToBool(value); }
        }

        [DataMember]
        public bool IsPassportNumber { get; set; }

        /// <summary>
        /// Not set in the constructor; defaults to 0, as does POSCustomerStatus.
        /// </summary>
        [DataMember]
        public int ActionSource { get; set; }

        [DataMember]
        public string ChannelName { get; set; }

        [DataMember]
        public string AttacherName { get; set; }

        [DataMember]
        public int POSCustomerStatus { get; set; }

        /// <summary>
        /// The setter replaces the whole list, and a message without this member leaves it null
        /// after deserialization. Code reading it from a received instance cannot rely on the empty
        /// list set by the constructor.
        /// </summary>
        [DataMember]
        public List<ClubMembership.ClubMembership> ClubMemberships { get; set; }

        #endregion

        /// <summary>
        /// Overrides Object.ToString, so string formatting of the object uses it too. Only the
        /// foreign-language and cross-sale fields are guarded with ??, although
        /// concatenating a null string yields empty anyway. ClubMemberships is not included.
        /// </summary>
        public override string ToString()
        {
            // Each field is appended as "Name: <value> " with a trailing space. Example:
            // POSCustomerNumber "123" gives "POSCustomerNumber: <123> ". Because concatenation
            // turns null into empty, both an empty and a null string show as "<>".
            StringBuilder returnString = new StringBuilder();
            returnString.Append("POSCustomerNumber: <" + POSCustomerNumber + "> ");
            returnString.Append("City: <" + City + "> ");
            returnString.Append("StreetAddress: <" + StreetAddress + "> ");
            returnString.Append("Address2: <" + Address2 + "> ");
            returnString.Append("Address3: <" + Address3 + "> ");
            returnString.Append("HouseNumber: <" + HouseNumber + "> ");
            returnString.Append("ApartmentNumber: <" + ApartmentNumber + "> ");
            returnString.Append("ZipCode: <" + ZipCode + "> ");
            returnString.Append("FirstName: <" + FirstName + "> ");
            returnString.Append("ForeignLanguageFirstName: <" + (ForeignLanguageFirstName ?? string.Empty) + "> ");
            returnString.Append("LastName: <" + LastName + "> ");
            returnString.Append("ForeignLanguageLastName: <" + (ForeignLanguageLastName ?? string.Empty) + "> ");
            returnString.Append("PhoneNumber: <" + PhoneNumber + "> ");
            returnString.Append("MobileNumber: <" + MobileNumber + "> ");
            // Reads through the getter, so calling ToString can store InitialDateTime into a
            // MinValue birthDate field. The date is formatted by DateTime.ToString with the
            // current culture, so the text varies by machine settings.
            returnString.Append("BirthDate: <" + BirthDate + "> ");
            returnString.Append("BirthID: <" + BirthID + "> ");
            returnString.Append("Gender: <" + Gender + "> ");
            returnString.Append("Parameter1: <" + Parameter1 + "> ");
            returnString.Append("Email: <" + Email + "> ");
            // bool.ToString yields "True" or "False", not the ERP form PriorityBoolConverter
            // produces. The text shows the typed flag, not InternalIsNotActive or the other
            // Internal* strings.
            returnString.Append("IsActive: <" + IsActive.ToString() + "> ");
            returnString.Append("FavoriteBranchCode: <" + FavoriteBranchCode + "> ");
            returnString.Append("AllowSMS: <" + AllowSMS.ToString() + "> ");
            returnString.Append("AllowEmail: <" + AllowEmail.ToString() + "> ");
            returnString.Append("AllowMail: <" + AllowMail.ToString() + "> ");
            returnString.Append("DefaultClubCode: <" + DefaultClubCode + "> ");
            returnString.Append("RepresentativeCustomerNumber: <" + RepresentativeCustomerNumber + "> ");
            returnString.Append("ForeignLanguageCity: <" + (ForeignLanguageCity ?? string.Empty) + "> ");
            returnString.Append("ForeignLanguageAddress: <" + (ForeignLanguageAddress ?? string.Empty) + "> ");
            returnString.Append("BrideRiaCode: <" + (BrideRiaCode ?? string.Empty) + "> ");
            returnString.Append("BrideRiaPhone: <" + (BrideRiaPhone ?? string.Empty) + "> ");
            returnString.Append("PostalPermit: <" + PostalPermit.ToString() + "> ");
            returnString.Append("WantsToJoinMobileClub: <" + WantsToJoinMobileClub.ToString() + "> ");
            returnString.Append("ParentPOSCustomerNumber: <" + ParentPOSCustomerNumber + "> ");
            returnString.Append("FreeText1: <" + FreeText1 + "> ");
            returnString.Append("FreeText2: <" + FreeText2 + "> ");
            returnString.Append("FreeText3: <" + FreeText3 + "> ");
            // Like BirthDate, both getters can write InitialDateTime back into their fields while
            // the string is built.
            returnString.Append("AdditionalDate: <" + AdditionalDate + "> ");
            returnString.Append("UpdateInformationDate: <" + UpdateInformationDate + "> ");
            returnString.Append("Parameter2: <" + Parameter2 + "> ");
            returnString.Append("Parameter3: <" + Parameter3 + "> ");
            returnString.Append("Parameter4: <" + Parameter4 + "> ");
            returnString.Append("Parameter5: <" + Parameter5 + "> ");
            returnString.Append("MessagesByLocationApprove: <" + MessagesByLocationApprove.ToString() + "> ");
            returnString.Append("IsPassportNumber: <" + IsPassportNumber.ToString() + "> ");
            // ActionSource and POSCustomerStatus are never set by the constructor, so a fresh
            // instance prints "<0>" for both.
            returnString.Append("ActionSource: <" + ActionSource + "> ");
            returnString.Append("ChannelName: <" + ChannelName + "> ");
            returnString.Append("AttacherName: <" + AttacherName + "> ");
            returnString.Append("POSCustomerStatus: <" + POSCustomerStatus + "> ");
            // The result ends with a trailing space after the last field and holds no line breaks.
            return returnString.ToString();
        }
    }
}
