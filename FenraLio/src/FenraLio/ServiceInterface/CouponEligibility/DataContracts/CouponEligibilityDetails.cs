/*
 * Carries one customer's eligibility for one coupon across the service contract, including its
 * validity window, usage details and points needed to activate it. Each bool and date is held in a
 * private field that two properties share: a serialized typed property and an unserialized
 * Internal form that converts through PriorityBoolConverter or PrioriPOSDateTime. Writing either
 * form therefore changes what the other returns. CouponEndDateExpired is computed on each read and
 * is not serialized.
 */
using System;
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.CouponEligibility.DataContracts
{
	[DataContract]
	public class CouponEligibilityDetails
	{
		private bool canUseExpiredDateCoupon;
		private DateTime fromDate;
		private DateTime expiredDate;
		private bool wasUsed;
		private DateTime usedOnDate;

		/// <summary>
		/// Sets five string members to empty, while ClubCode, ExternalSystemParameter,
		/// ActivateSaleCode, UsedInTransaction and PointsTypeCode stay null; DataContractSerializer
		/// does not run constructors, so these defaults hold only for objects built in code.
		/// </summary>
		public CouponEligibilityDetails()
		{
			CouponDescription = string.Empty;
			CouponCode = string.Empty;
			PosCustomerNumber = string.Empty;
			UsedInBranch = string.Empty;
			Remark = string.Empty;
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so the empty-string defaults are in place
		/// before two of them are overwritten here.
		/// </summary>
		public CouponEligibilityDetails(string posCustomerNumber, string couponCode, int eligibilityNumber) : this()
		{
			PosCustomerNumber = posCustomerNumber;
			CouponCode = couponCode;
			EligibilityNumber = eligibilityNumber;
		}

		[DataMember]
		public string PosCustomerNumber { get; set; }
		[DataMember]
		public string ClubCode { get; set; }
		[DataMember]
		public string CouponCode { get; set; }
		[DataMember]
		public int EligibilityNumber { get; set; }
		[DataMember]
		public string CouponDescription { get; set; }
		[DataMember]
		public string ExternalSystemParameter { get; set; }
		public string InternalCanUseExpiredDateCoupon { get { return PriorityBoolConverter.ConvertToString(canUseExpiredDateCoupon); } set { canUseExpiredDateCoupon = PriorityBoolConverter.ConvertToBool(value); } }
		[DataMember]
		public bool CanUseExpiredDateCoupon { get { return canUseExpiredDateCoupon; } set { canUseExpiredDateCoupon = value; } }
		/// <summary>
		/// Converts through PrioriPOSDateTime on every access with nothing cached, so the int is
		/// recomputed from fromDate each time it is read.
		/// </summary>
		public int InternalFromDate { get { return PrioriPOSDateTime.ConvertToInternalValue(fromDate); } set { fromDate = PrioriPOSDateTime.ConvertToDateValue(value); } }
		[DataMember]
		public DateTime FromDate { get { return fromDate; } set { fromDate = value; } }
		public int InternalExpiredDate { get { return PrioriPOSDateTime.ConvertToInternalValue(expiredDate); } set { expiredDate = PrioriPOSDateTime.ConvertToDateValue(value); } }
		[DataMember]
		public DateTime ExpiredDate { get { return expiredDate; } set { expiredDate = value; } }
		[DataMember]
		public string ActivateSaleCode { get; set; }
		[DataMember]
		public int CouponsCount { get; set; }
        public bool CouponEndDateExpired
        {
            // True only when expired-date use is allowed, ExpiredDate differs from
            // PrioriPOSDateTime.InitialDateTime, and it falls before today's local midnight; an
            // ExpiredDate of yesterday gives true, one of today at midnight gives false.
            get { return ((CanUseExpiredDateCoupon && ExpiredDate != PrioriPOSDateTime.InitialDateTime) && ExpiredDate < DateTime.Now.Date); }
        }
        public string InternalWasUsed { get { return PriorityBoolConverter.ConvertToString(wasUsed); } set { wasUsed = PriorityBoolConverter.ConvertToBool(value); } }
		[DataMember]
		public bool WasUsed { get { return wasUsed; } set { wasUsed = value; } }
		public int InternalUsedOnDate { get { return PrioriPOSDateTime.ConvertToInternalValue(usedOnDate); } set { usedOnDate = PrioriPOSDateTime.ConvertToDateValue(value); } }
		[DataMember]
		public DateTime UsedOnDate { get { return usedOnDate; } set { usedOnDate = value; } }
		[DataMember]
		public string UsedInBranch { get; set; }
		[DataMember]
		public string UsedInTransaction { get; set; }
        [DataMember]
        public string PointsTypeCode { get; set; }
        [DataMember]
        public decimal PointsAmountForActivatingCoupon { get; set; }
		[DataMember]
		public string Remark { get; set; }
	}
}
