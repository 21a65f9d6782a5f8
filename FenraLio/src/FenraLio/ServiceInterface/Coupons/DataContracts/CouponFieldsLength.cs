/*
 * Static integer limits for coupon code (30) and unique number (50).
 */
namespace FenraLio.ServiceInterface.Coupons.DataContracts
{
	public static class CouponFieldsLength
	{
		public static int CouponCode => 30;
		public static int UniqueNumber => 50;
	}
}
