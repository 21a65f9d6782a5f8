/*
 * Serializable call essence with a code, description and call type. InternalTransactionRequired is
 * not serialized; it reads and writes TransactionRequired through PriorityBoolConverter, so both
 * views always agree.
 */
using System.Runtime.Serialization;

namespace FenraLio.ServiceInterface.CustomerCall.DataContracts
{
	[DataContract]
	public class CustomerCallEssence
	{
		public CustomerCallEssence()
		{
			EssenceCode = string.Empty;
			EssenceDescription = string.Empty;
		}

		[DataMember]
		public string EssenceCode { get; set; }
		[DataMember]
		public string EssenceDescription { get; set; }
		[DataMember]
		public int CallType { get; set; }
		public string InternalTransactionRequired
		{
			get { return PriorityBoolConverter.ConvertToString(TransactionRequired); }
			set { TransactionRequired = PriorityBoolConverter.ConvertToBool(value); }
		}
		[DataMember]
		public bool TransactionRequired { get; set; }
	}
}
