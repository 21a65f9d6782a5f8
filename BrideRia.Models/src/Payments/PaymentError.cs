/*
 * Carries an error code and message returned by a payment call.
 */
using System;
using System.Runtime.Serialization;

namespace BrideRia.Models.Payments
{
    [DataContractAttribute]
    public class PaymentError
    {
        [DataMember] 
        public String ErrCode { get; set; }
        [DataMember] 
        public String ErrMsg { get; set; }

        /// <summary>
        /// Not a DataMember, so it is worked out on read and never serialized.
        /// </summary>
        public String PelecardStatusDescription
        {
            get
            {
                // An ErrCode of "033" gives "SHVA_033"; a null ErrCode gives "SHVA_".
                return string.Format("SHVA_{0}", ErrCode);
            }
        }
    }
}
