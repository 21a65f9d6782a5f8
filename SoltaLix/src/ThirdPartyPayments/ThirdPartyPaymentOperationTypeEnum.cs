/*
 * Serializable third-party payment operation types. The values are None 0, Debit 1, Cancel 2 and
 * Credit 3, which differs from the declaration order.
 */
using System.Runtime.Serialization;

namespace SoltaLix.ThirdPartyPayments
{
	[DataContract()]
	public enum ThirdPartyPaymentOperationTypeEnum
	{
		[EnumMember]
		None,
		[EnumMember]
		Debit,
		[EnumMember]
		Credit = 3,
		[EnumMember]
		Cancel = 2
	}
}
