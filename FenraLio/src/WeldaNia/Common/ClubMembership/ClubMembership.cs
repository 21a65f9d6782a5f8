/*
 * A data contract for a customer's membership in one club. Its dates are kept as DateTime values
 * and are also exposed in an integer form through PrioriPOSDateTime conversions.
 */
using System;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface;

namespace WeldaNia.Common.ClubMembership
{
	[DataContract]
	public class ClubMembership
	{
		/// <summary>
		/// The backing field for InternalIsValid. It starts empty, and nothing in this class ties
		/// it to IsValid.
		/// </summary>
		private string internalIsValid = String.Empty;

		public ClubMembership()
		{
			ClubCode = String.Empty;
			ClubDescription = String.Empty;
			ClubColor = String.Empty;
			// Both membership dates start at PrioriPOSDateTime.InitialDateTime rather than the
			// default DateTime.
			StartMembership = PrioriPOSDateTime.InitialDateTime;
			EndMembership = PrioriPOSDateTime.InitialDateTime;
			AccumulatedPoints = Decimal.Zero;
			ClubMemberNumber = String.Empty;
		}

		/// <summary>
		/// ClubID, the Internal properties and IsValid have no DataMember attribute, so they are
		/// not serialized.
		/// </summary>
		public int ClubID { get; set; }

		[DataMember]
		public String ClubCode { get; set; }

		[DataMember]
		public String ClubDescription { get; set; }

		[DataMember]
		public String ClubColor { get; set; }

		/// <summary>
		/// This property stores nothing itself. Reading converts StartMembership, and writing
		/// replaces StartMembership, so the integer and date views always describe one stored
		/// value.
		/// </summary>
		public int InternalStartMembership
		{
			get
			{
				return PrioriPOSDateTime.ConvertToInternalValue(StartMembership);
			}
			set
			{
				StartMembership = PrioriPOSDateTime.ConvertToDateValue(value);
			}
		}

		[DataMember]
		public DateTime StartMembership { get; set; }

		/// <summary>
		/// Mirrors InternalStartMembership, but for EndMembership.
		/// </summary>
		public int InternalEndMembership
		{
			get
			{
				return PrioriPOSDateTime.ConvertToInternalValue(EndMembership);
			}
			set
			{
				EndMembership = PrioriPOSDateTime.ConvertToDateValue(value);
			}
		}

		[DataMember]
		public DateTime EndMembership { get; set; }

		[DataMember]
		public decimal AccumulatedPoints { get; set; }

		public String InternalIsValid
		{
			get
			{
				return internalIsValid;
			}
			set
			{
				internalIsValid = value;
			}
		}

		public bool IsValid { get; set; }

		[DataMember]
		public int Line { get; set; }

		[DataMember]
		public String ClubMemberNumber { get; set; }

		[DataMember]
		public int MonthsForPointsUsage { get; set; }
	}
}
