/*
 * Pairs a coupon with an error code; the constructor copies only code and unique number into a new
 * ModifyCoupon with NumberOfScans fixed at 1.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Coupons.DataContracts
{
	[DataContract]
	public class FailedCoupon
	{
		public FailedCoupon()
		{
		}

		public FailedCoupon(ModifyCoupon modifyCoupon, int couponErrorCode)
		{
			Coupon = new ModifyCoupon(modifyCoupon.CouponCode, modifyCoupon.UniqueNumber, 1);
			CouponErrorCode = couponErrorCode;
		}

        [DataMember]
		public ModifyCoupon Coupon;
		[DataMember]
		public int CouponErrorCode { get; set; }
	}
}
