/*
 * A response that carries an error code and a list of alternate pickup address details, along with
 * a byte array member.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace WeldaNia.Common.AlternatePickupAddresses
{
	[DataContract]
	public class AlternatePickupAddressResult : IBaseApiResponse
	{
		/// <summary>
		/// The default is error code 0 with an empty list. Neither constructor sets
		/// CompressedAlternatePickupAddressDetails, so it stays null until assigned.
		/// </summary>
		public AlternatePickupAddressResult() : this(0, new List<AlternatePickupAddressDetail>()) { }

		public AlternatePickupAddressResult(int errorCode, List<AlternatePickupAddressDetail> alternatePickupAddressDetails)
		{
			ErrorCode = errorCode;
			AlternatePickupAddressDetails = alternatePickupAddressDetails;
		}

		[DataMember]
		public int ErrorCode { get; set; }

		[DataMember]
		public byte[] CompressedAlternatePickupAddressDetails { get; set; }

		[DataMember]
		public List<AlternatePickupAddressDetail> AlternatePickupAddressDetails { get; set; }
	}
}
