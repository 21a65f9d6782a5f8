/*
 * Credit points for a transaction. CreditPointDetail holds one identifier with two sums and an
 * optional equipment code. CreditPointsDetails is a list of these details. It adds lookup by
 * identifier, a check for negative first sums, and a compact log string built with the
 * RemoveLastCharacter helper.
 */
using SoltaLix.CreditPoints;
using SoltaLix.Helpers;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace SoltaLix.CreditTransactions
{
	[DataContract]
	public class CreditPointDetail
	{
		public CreditPointDetail(string currencyName, decimal firstSum, decimal secondSum)
		{
			this.FirstSum = firstSum;
			this.SecondSum = secondSum;
			this.ThirdPartyPointsIdentifier = currencyName;
		}

		/// <summary>
		/// With this overload SecondSum stays 0 and EquipmentTypeCode stays null.
		/// </summary>
		public CreditPointDetail(string currencyName, decimal firstSum)
		{
			this.FirstSum = firstSum;
			this.ThirdPartyPointsIdentifier = currencyName;
		}

		[DataMember]
		public string ThirdPartyPointsIdentifier { get; set; }

		[DataMember]
		public string EquipmentTypeCode { get; set; }

		[DataMember]
		public decimal FirstSum { get; set; }

		[DataMember]
		public decimal SecondSum { get; set; }

		public override string ToString()
		{
			return string.Format("ThirdPartyPointsIdentifier: {0}, FirstSum: {1}, SecondSum: {2} EquipmentType:{3}", ThirdPartyPointsIdentifier, FirstSum, SecondSum, EquipmentTypeCode);
		}
	}

	public class CreditPointsDetails : List<CreditPointDetail>
	{
		/// <summary>
		/// Copies the item references into a new list, so a change to a CreditPointDetail shows in
		/// both lists. A null argument throws when the foreach starts.
		/// </summary>
		public CreditPointsDetails(CreditPointsDetails creditPointsDetails)
		{
			foreach (var creditPointDetail in creditPointsDetails)
			{
				this.Add(creditPointDetail);
			}
		}

		public CreditPointsDetails()
		{
		}

		/// <summary>
		/// Linear, case-sensitive search that returns the first match. It gives null when nothing
		/// matches, so later items with the same identifier are never returned.
		/// </summary>
		public CreditPointDetail this[string thirdPartyPointsIdentifier]
		{
			get
			{
				foreach (CreditPointDetail creditPointDetail in this)
				{
					if (creditPointDetail.ThirdPartyPointsIdentifier == thirdPartyPointsIdentifier)
					{
						return creditPointDetail;
					}
				}

				return null;
			}
		}

		public bool HasCurrency(string thirdPartyPointsIdentifier)
		{
			return this[thirdPartyPointsIdentifier] != null;
		}

		public bool CurrenciesArePositive
		{
			get
			{
				bool currenciesArePositive = true;

				foreach (CreditPointDetail creditTransactionCurrencyValue in this)
				{
					// Entries with identifier "SFS" are skipped, so a negative SFS sum still
					// passes. Zero counts as positive, and an empty list gives true.
					if ((creditTransactionCurrencyValue.ThirdPartyPointsIdentifier != "SFS") && (creditTransactionCurrencyValue.FirstSum < 0))
					{
						currenciesArePositive = false;
						break;
					}
				}

				return currenciesArePositive;
			}
		}

		/// <summary>
		/// Items (A, 1, 2) and (B with code E, 3, 4) give "(N/V1/V2): (A/1/2),(B/E/3/4)" once the
		/// trailing comma is cut. An empty list instead loses the space after the colon.
		/// </summary>
		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("(N/V1/V2): ");

			foreach (CreditPointDetail pointDetail in this)
			{
				stringBuilder.AppendFormat("({0}", pointDetail.ThirdPartyPointsIdentifier);

				if (!string.IsNullOrEmpty(pointDetail.EquipmentTypeCode))
				{
					stringBuilder.AppendFormat("/{0}", pointDetail.EquipmentTypeCode);
				}

				stringBuilder.AppendFormat("/{0}/{1}),", pointDetail.FirstSum, pointDetail.SecondSum);
			}

			stringBuilder.RemoveLastCharacter();

            return stringBuilder.ToString();
        }
    }
}
