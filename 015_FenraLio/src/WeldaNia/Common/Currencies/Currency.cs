using System;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface;

namespace WeldaNia.Common.Currencies
{
	[DataContract]
	public class Currency
	{
		[DataMember]
		public String CurrencyCode { get; set; }

		[DataMember]
		public String CurrencyName { get; set; }

		[DataMember]
		public Decimal ExchangeRate { get; set; }

		[DataMember]
		public int ExchangeQuantity { get; set; }

		/// <summary>
		/// Not a data member; only the bool and date derived from the raw values are sent, and
		/// their empty setters ignore incoming values.
		/// </summary>
		private String ParticipatingInPOSInternal { get; set; }

		[DataMember]
		public bool ParticipatingInPOS
		{
			get
			{
				return PriorityBoolConverter.ConvertToBool(ParticipatingInPOSInternal);
			}
			set{}
		}

		private int ExchangeDateInternal { get; set; }

		[DataMember]
		public DateTime ExchangeDate
		{
			get
			{
				return PrioriPOSDateTime.ConvertToDateValue(ExchangeDateInternal);
			}
			set{}
		}
	}
}
