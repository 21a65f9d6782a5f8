using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.POSCustomers.DataContracts
{
    /// <summary>
    /// Members have no explicit numbers, so each one's value is its position; inserting or
    /// reordering shifts every later code, so add new members only at the end.
    /// </summary>
    [DataContract]
    public enum CreateOrUpdatePOSCustomerErrorCodesEnum
    {
        /// <summary>
        /// Implicitly 0, which is the success value.
        /// </summary>
        [EnumMember]
        None,

        /// <summary>
        /// Required fields (such as First Name, Last Name, City) are missing
        /// </summary>
        [EnumMember]
        MissingRequiredFields,

        /// <summary>
        /// POS Customer contact field can not be empty 
        /// </summary>
        [EnumMember]
        MissingPOSCustomerProperty,

        /// <summary>
        /// Default branch is missing
        /// </summary>
        [EnumMember]
        MissingPOSCustomerFavoriteBranch,

        /// <summary>
        /// Default Club is missing
        /// </summary>
        [EnumMember]
        MissingPOSCustomerDefaultClub,

        /// <summary>
        /// Club name is not valid
        /// </summary>
        [EnumMember]
        MissingClubMembershipClub,

        /// <summary>
        /// City length is invalid
        /// </summary>
        [EnumMember]
        CityLengthInvalid,

        /// <summary>
        /// Address length is invalid
        /// </summary>
        [EnumMember]
        AddressLengthInvalid,

        /// <summary>
        /// Zip code length is invalid
        /// </summary>
        [EnumMember]
        ZipCodeLengthInvalid,

        /// <summary>
        /// House number length is invalid
        /// </summary>
        [EnumMember]
        HouseNumberLengthInvalid,

        /// <summary>
        /// Apartment number length is invalid
        /// </summary>
        [EnumMember]
        ApartmentNumberLengthInvalid,

        /// <summary>
        /// First Name length is invalid
        /// </summary>
        [EnumMember]
        FirstNameLengthInvalid,

        /// <summary>
        /// Last Name length is invalid
        /// </summary>
        [EnumMember]
        LastNameLengthInvalid,

        /// <summary>
        /// Phone number length is invalid
        /// </summary>
        [EnumMember]
        PhoneNumberLengthInvalid,

        /// <summary>
        /// Mobile number length is invalid
        /// </summary>
        [EnumMember]
        MobileNumberLengthInvalid,

        /// <summary>
        /// Birth ID length is invalid
        /// </summary>
        [EnumMember]
        BirthIDLengthInvalid,

        /// <summary>
        /// Gender length is invalid
        /// </summary>
        [EnumMember]
        GenderLengthInvalid,

        /// <summary>
        /// Mail length is invalid
        /// </summary>
        [EnumMember]
        MailLengthInvalid,

        /// <summary>
        /// Representative customer number length is invalid
        /// </summary>
        [EnumMember]
        RepresentativeCustomerNumberLengthInvalid,

        /// <summary>
        /// Address2 length is invalid
        /// </summary>
        [EnumMember]
        Address2LengthInvalid,

        /// <summary>
        /// Address3 length is invalid
        /// </summary>
        [EnumMember]
        Address3LengthInvalid,

        /// <summary>
        /// Returned when another customer already holds the same ID number.
        /// </summary>
        [EnumMember]
        DuplicatePOSCustomerIDNumber,

        /// <summary>
        /// Don't include the membership detail in the response
        /// </summary>
        [EnumMember]
        CanNotIncludeMembershipDetail,

        /// <summary>
        ///  POS Customer contact field can not be empty 
        /// </summary>
        [EnumMember]
        MissingPOSCustomerProperty2,

        /// <summary>
        ///  POS Customer contact field can not be empty 
        /// </summary>
        [EnumMember]
        MissingPOSCustomerProperty3,

        /// <summary>
        ///  POS Customer contact field can not be empty 
        /// </summary>
        [EnumMember]
        MissingPOSCustomerProperty4,

        /// <summary>
        ///  POS Customer contact field can not be empty 
        /// </summary>
        [EnumMember]
        MissingPOSCustomerProperty5,

        /// <summary>
        /// Parent POS Customer Number length is invalid
        /// </summary>
        [EnumMember]
        ParentPOSCustomerNumberLengthInvalid,

        /// <summary>
        /// FreeText1 length is invalid
        /// </summary>
        [EnumMember]
        FreeText1LengthInvalid,

        /// <summary>
        /// FreeText2 length is invalid
        /// </summary>
        [EnumMember]
        FreeText2LengthInvalid,

        /// <summary>
        /// FreeText3 length is invalid
        /// </summary>
        [EnumMember]
        FreeText3LengthInvalid,

        /// <summary>
        /// Could not load POS Customer Card
        /// </summary>
        [EnumMember]
        FailedLoadingPOSCustomerCard,

        /// <summary>
        /// To support CC.Attacher, BIRTHIDNUM, ACTVNUM, they should be mandatory
        /// </summary>
        [EnumMember]
        CompanyDoesNotSupportDynamicCustomerSettings,

        /// <summary>
        /// ChannelName length is invalid
        /// </summary>
        [EnumMember]
        ChannelNameLengthInvalid,

        /// <summary>
        /// Attacher length is invalid
        /// </summary>
        [EnumMember]
        AttacherNameLengthInvalid,

        /// <summary>
        /// Birth ID is invalid
        /// </summary>
        [EnumMember]
        BirthIDIsInvalid,

        /// <summary>
        /// Update of general POS Customer is not allowed. The request PO-Number must match the representing customer PO number.
        /// </summary>
        [EnumMember]
        UpdateOfGeneralPosCustomerNotAllowed,

        /// <summary>
        /// Missing POS Customer Representative
        /// </summary>
        [EnumMember]
        MissingRepresentativeCustomer,
    }
}
