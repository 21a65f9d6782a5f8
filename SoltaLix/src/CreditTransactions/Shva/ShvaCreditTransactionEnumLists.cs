/*
 * Groups the numeric code sets used with Shva credit transactions as nested enums. They cover
 * transaction type, execution mode, currency, authorization source, communication reason, ID and
 * CVV checks, and requested credit type. The explicit values are the codes themselves, so gaps
 * such as transaction types jumping from 3 to 51 must be kept.
 */
using System;

namespace SoltaLix.CreditTransactions.Shva
{
	public class ShvaCreditTransactionEnumLists
	{
		public enum ShvaCreditTransactionTypeEnum
		{
			CardIsBlocked = 0,
			Debit = 1,
			AuthorizedDebit = 2,
			Forced = 3,

			Credit = 51,
			Cancel = 52,
			AuthorizedCredit = 53
		}

		public enum ShvaCreditTransactionExecutionModeEnum
		{
			Regular = 0,
			SelfService = 1,
			Phone = 50,
			SignatureOnly = 51,

			MagneticCTLS = 60,
			MagneticOrSignature = 61
		}

		/// <summary>
		/// The values are powers of two, but the enum carries no Flags attribute.
		/// </summary>
		public enum ShvaCurrencyType
		{
			Shekel = 1,
			Dollar = 2,
			AttachedToDollar = 4,
			AttachedToCurrencyBasket = 8
		}

		public enum AuthorizationSourceEnum
		{
			None = 0,
			Shva = 1,
			CreditCardCompany = 2,
			VoiceResponse = 3,
			Unauthorized = 4,
			ForceTransaction = 5
		}

		public enum CommunicationReasonEnum
		{
			NoCommunicationPerformed = 0,
			Random = 1,
			CardCeiling = 2,
			PINNumber = 3,
			Channel2ServiceCode = 4,
			RequestCheckOnly = 5,
			BlockedUnCertain = 6,
			ZeroCeiling = 7,
			ManualRequestForAuthorization = 8
		}

		public enum CustomerIDWasValidatedEnum
		{
			NoCustomerID = 0,
			CustomerIDIsValid = 1,
			CustomerIDIsInvalid = 2,
			NotChecked = 3
		}

		public enum CVVNumberWasValidatedEnum
		{
			NoCVVNumber = 0,
			CVVNumberIsValid = 1,
			CVVNumberIsInvalid = 2,
			NotChecked = 3
		}

		/// <summary>
		/// Same numbers and names as the entries that CreditType.InitializeCreditTypes builds; 7 is
		/// missing in both.
		/// </summary>
		public enum ShvaRequestedCreditType
		{
			Unknown = 0,
			RegularCredit = 1,
			Visa30 = 2,
			ImmediateCharge = 3,
			ClubCredit = 4,
			SuperCreditCardCreditPayments = 5,
			CreditCardCreditPayments = 6,
			CreditCardPayments = 8,
			CreditCardClubTransactionPayments = 9
		}
	}
}
