/*
 * Holds a customer's name, ID number, phone, address, city, zip code and two free remarks, with a
 * one-line text form. There is no constructor, so every field is null until set.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Transactions.DataContracts
{
    [DataContract]
    public class TransactionRemark
    {

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string CustomerIDNumber { get; set; }

        [DataMember]
        public string CustomerPhone { get; set; }

        [DataMember]
        public string CustomerAddress { get; set; }

        [DataMember]
        public string CustomerCity { get; set; }

        [DataMember]
        public string CustomerZipCode { get; set; }

        [DataMember]
        public string FirstCustomerRemark { get; set; }

        [DataMember]
        public string SecondCustomerRemark { get; set; }

        /// <summary>
        /// Any null field is shown as empty inside the angle brackets.
        /// </summary>
        public override string ToString()
        {
            // The text includes the ID number and phone, so any log that writes it carries them;
            // with only CustomerCity set to X, the output starts CustomerName: <> and shows
            // CustomerCity: <X>.
            return string.Format("CustomerName: <{0}> CustomerIDNumber: <{1}> CustomerPhone: <{2}> " + 
              "CustomerAddress: <{3}> CustomerCity: <{4}> CustomerZipCode: <{5}> FirstCustomerRemark: <{6}> " + 
              "SecondCustomerRemark: <{7}>", CustomerName, CustomerIDNumber, CustomerPhone,
              CustomerAddress, CustomerCity, CustomerZipCode, FirstCustomerRemark, SecondCustomerRemark);
        }
    }
}
