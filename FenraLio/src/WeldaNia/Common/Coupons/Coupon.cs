/*
 * A data contract for one coupon instance, identified by its coupon code and unique number. It
 * also carries a used flag, a description and a scan count that is not serialized.
 */
using System;
using System.Runtime.Serialization;

namespace WeldaNia.Common.Coupons
{
    [DataContract]
    public class Coupon
    {
        public Coupon()
        {
            
        }

        /// <summary>
        /// The two-argument form chains to the three-argument one with zero scans.
        /// </summary>
        public Coupon(string couponCode, string uniqueNumber) : this(couponCode, uniqueNumber, 0){}

        public Coupon(string couponCode, string uniqueNumber, int numberOfScans)
        {
            CouponCode = couponCode;
            UniqueNumber = uniqueNumber;
            NumberOfScans = numberOfScans;
        }

        [DataMember]
        public String CouponCode { get; set; }

        [DataMember]
        public String UniqueNumber { get; set; }

        [DataMember]
        public bool WasUsed { get; set; }

        [DataMember]
        public String Description { get; set; }

        /// <summary>
        /// Formats the code, number, used flag and description as angle-bracketed fields.
        /// NumberOfScans is left out.
        /// </summary>
        public String ToString()
        {
            return String.Format("CouponCode: <{0}> UniqueNumber: <{1}> WasUsed:<{2}> Description:<{3}>", CouponCode, UniqueNumber, WasUsed, Description);
        }

        public int NumberOfScans { get; set; }
    }
}
