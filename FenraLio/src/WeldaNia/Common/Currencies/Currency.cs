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
		/// their setters convert incoming values back into the raw values.
		/// </summary>
		private String ParticipatingInPOSInternal { get; set; }

		[DataMember]
		public bool ParticipatingInPOS
		{
			get
			{
				return PriorityBoolConverter.ConvertToBool(ParticipatingInPOSInternal);
			}
			set { ParticipatingInPOSInternal = PriorityBoolConverter.ConvertToString(value); }
		}

		private int ExchangeDateInternal { get; set; }

		[DataMember]
		public DateTime ExchangeDate
		{
			get
			{
				return PrioriPOSDateTime.ConvertToDateValue(ExchangeDateInternal);
			}
			set { ExchangeDateInternal = PrioriPOSDateTime.ConvertToInternalValue(value); }
		}
	}
}
