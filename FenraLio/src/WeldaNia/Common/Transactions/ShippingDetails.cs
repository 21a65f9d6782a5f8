/*
 * Serializable shipping and contact details for a transaction: city and address lines with
 * foreign-language variants, house and apartment numbers, zip code, contact person, mail, fax,
 * phones, e-mail, supply date and hour window, remarks and ship method. The constructor sets every
 * string to empty and all three dates to PrioriPOSDateTime.InitialDateTime, and the SupplyDate
 * getter repeats that default whenever the stored date is DateTime.MinValue.
 */
using System;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface;

namespace WeldaNia.Common.Transactions
{
    [DataContract]
    public class ShippingDetails
    {
        public ShippingDetails()
        {
            City = string.Empty;
            Address = string.Empty;
            HouseNumber = 0;
            ApartmentNumber = 0;
            ZipCode = string.Empty;
            ContactPersonName = string.Empty;
            Mail = string.Empty;
            Fax = string.Empty;
            SupplyDate = PrioriPOSDateTime.InitialDateTime;
            FromSupplyHour = PrioriPOSDateTime.InitialDateTime;
            ToSupplyHour = PrioriPOSDateTime.InitialDateTime;
            Remark = string.Empty;
            FirstPhoneNumber = string.Empty;
            SecondPhoneNumber = string.Empty;
            Address2 = string.Empty;
            Address3 = string.Empty;
            ForeignLanguageCity = string.Empty;
            ForeignLanguageAddress = string.Empty;
            ForeignLanguageContactPersonName = string.Empty;
            ForeignLanguageRemark = string.Empty;
            ShipMethod = string.Empty;
            Email = string.Empty;
        }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string ForeignLanguageCity { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string ForeignLanguageAddress { get; set; }

        [DataMember]
        public int HouseNumber { get; set; }

        [DataMember]
        public int ApartmentNumber { get; set; }

        [DataMember]
        public string ZipCode { get; set; }

        [DataMember]
        public string ContactPersonName { get; set; }

        [DataMember]
        public string ForeignLanguageContactPersonName { get; set; }

        /// <summary>
        /// Mail and Email are separate members; the constructor empties both and ToString prints
        /// only Mail.
        /// </summary>
        [DataMember]
        public string Mail { get; set; }

        [DataMember]
        public string Fax { get; set; }

        /// <summary>
        /// Backing field for SupplyDate, starting at DateTime.MinValue, which the getter treats as
        /// unset.
        /// </summary>
        private DateTime supplyDate = DateTime.MinValue;
        [DataMember]
        public DateTime SupplyDate
        {
            // Replaces MinValue with PrioriPOSDateTime.InitialDateTime and stores it, so reading
            // the property changes the field; an instance deserialized without SupplyDate, or one
            // given DateTime.MinValue through the setter, reports the initial date on first read.
            get
            {
                if (supplyDate == DateTime.MinValue)
                    supplyDate = PrioriPOSDateTime.InitialDateTime;
                return supplyDate;
            }
            set
            {
                supplyDate = value;
            }
        }

        /// <summary>
        /// Unlike SupplyDate, the two hour bounds have no getter check, so a MinValue written to
        /// them is returned as is.
        /// </summary>
        [DataMember]
        public DateTime FromSupplyHour { get; set; }

        [DataMember]
        public DateTime ToSupplyHour { get; set; }

        [DataMember]
        public string Remark { get; set; }

        [DataMember]
        public string ForeignLanguageRemark { get; set; }

        [DataMember]
        public string FirstPhoneNumber { get; set; }

        [DataMember]
        public string SecondPhoneNumber { get; set; }

        [DataMember]
        public string ShipMethod { get; set; }

        [DataMember]
        public string Address2 { get; set; }

        [DataMember]
        public string Address3 { get; set; }

        [DataMember]
        public string Email { get; set; }

        /// <summary>
        /// Prints 21 members; the argument order differs from the label order, so
        /// ForeignLanguageCity is index 17 and the foreign-language address, contact and remark are
        /// 18 to 20. Email is not printed.
        /// </summary>
        public override string ToString()
        {
            return string.Format("City: <{0}> ForeignLanguageCity: <{17} Address: <{1}> HouseNumber: <{2}> ApartmentNumber:<{3}> ZipCode:<{4}> ContactPersonName:<{5} Mail:<{6}>"+
                " Fax:<{7}> SupplyDate:<{8}>FromSupplyHour:<{9} ToSupplyHour:<{10}> Remark:<{11}> FirstPhoneNumber:<{12}> SecondPhoneNumber:<{13}>"+
                " ShipMethod:<{14}>  Address2:<{15}>  Address3:<{16}> ForeignLanguageAddress: <{18}> ForeignLanguageContactPersonName: <{19}> ForeignLanguageRemark: <{20}>"
                    , City,Address,HouseNumber,ApartmentNumber,ZipCode,ContactPersonName,Mail,Fax,SupplyDate,FromSupplyHour,ToSupplyHour,Remark,FirstPhoneNumber,SecondPhoneNumber,
                    ShipMethod, Address2, Address3, ForeignLanguageCity, ForeignLanguageAddress, ForeignLanguageContactPersonName, ForeignLanguageRemark);           
        }
    }
}
