/*
 * Serializable coupon code, unique number and scan count; the parameterless constructor leaves the
 * strings null and the count 0, while the other sets all three.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.Coupons.DataContracts
{
	[DataContract]
	public class ModifyCoupon
	{
		public ModifyCoupon()
		{

		}

		public ModifyCoupon(string couponCode, string uniqueNumber, int numberOfScans)
		{
			CouponCode = couponCode;
			UniqueNumber = uniqueNumber;
			NumberOfScans = numberOfScans;
		}

		[DataMember]
		public string CouponCode { get; set; }
		[DataMember]
		public string UniqueNumber { get; set; }
		[DataMember]
		public int NumberOfScans { get; set; }
	}
}
