/*
 * A data contract that groups a list of unique numbers under one coupon code, with a text dump of
 * both.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace WeldaNia.Common.Coupons
{
    [DataContract]
    public class CouponUniqueNumbers
    {
        public CouponUniqueNumbers()
        {
            CouponCode = String.Empty;
            UniqueNumbers = new List<string>();
        }

        [DataMember]
        public String CouponCode { get; set; }

        [DataMember]
        public List<string> UniqueNumbers { get; set; }

        /// <summary>
        /// Writes a header line, then appends each number as " &lt;n&gt;" on the next line. For
        /// example, code A with numbers 1 and 2 gives "CouponCode: &lt;A&gt;  uniqueNumbers:"
        /// followed by " &lt;1&gt; &lt;2&gt;". A null list yields only the header line.
        /// </summary>
        public String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(String.Format("CouponCode: <{0}>  uniqueNumbers:", CouponCode));
            if(UniqueNumbers != null)
            {
                foreach (string uniqueNumber in UniqueNumbers)
                {
                    sb.Append(String.Format(" <{0}>", uniqueNumber));
                }
            }
            return sb.ToString();
        }
    }
}
