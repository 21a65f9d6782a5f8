/*
 * Declares what a third-party payment response exposes to its callers. It carries validity and
 * approval flags, the status code, and Shva-specific execution mode, transaction type and
 * currency. It also holds the charged, balance and prepaid-discount sums and the card, token and
 * customer identity. A set of read-only Required/Requires flags tells the caller what to do next,
 * such as retry, call the payment center, pay manually or request again.
 * CustomerSignatureResultEnum records how the signature step ended.
 */
using System.Runtime.Serialization;

namespace SoltaLix.CreditTransactions
{
	public interface IThirdPartyTransactionResponse
	{
		bool IsValid { get; }
		string VoucherNumber { get; }
		Shva.ShvaCreditTransactionEnumLists.ShvaCreditTransactionExecutionModeEnum ExecutionMode { get; set; }

		Shva.ShvaCreditTransactionEnumLists.ShvaCreditTransactionTypeEnum ShvaCreditTransactionType { get; set; }

		Shva.ShvaCreditTransactionEnumLists.ShvaCurrencyType CreditTransactionShvaCurrency { get; set; }
		int ClearingCompany { get; set; }
		int IssuerCompany { get; set; }
		string AuthorizationNumber { get; set; }
		bool IsApproved { get; }
		string Status { get; set; }
		string StatusDescription { get; }
		string ThirdPartyTransactionId { get; set; }
		decimal BalanceSum { get; set; }
		decimal ActualChargedSum { get; set; }
		bool RequiresRetry { get; }
		bool IsBalanceCheck { get; set; }
		/// <summary>
		/// Takes the force-credit mode, so an implementation can give a different answer for each
		/// mode.
		/// </summary>
		bool RequiresShowResponseInForceCreditMode(bool forceCreditMode);
		string MustRetryCreditTransactionTranslationID { get; }
		/// <summary>
		/// Set by parsers to say why a response is unusable; ResponseIsValid is 0.
		/// </summary>
		ThirdPartyTransactionResponseErrorStatusEnum ResponseErrorStatus { get; set; }
		[DataMember]
		CreditPointsDetails CurrencyValues { get; set; }
		bool RequiresShowResponseText { get; }
		bool IsCommunicationError { get; }
		string CustomerName { get; set; }
		bool WasApprovedAutomatically { get; set; }
		bool WasApprovedByPhone { get; set; }
		bool WasNotApprovedByPhone { get; set; }
		string FullResponseText { get; set; }
		bool NoContactWithThirdPartyPaymentCenter { get; set; }
		bool IsCancelLoad { get; set; }
		string CreditCardCompanyName { get; }
		bool RequiredCallThirdPartyPaymentCenter { get; }
		bool RequiredManualPayment { get; }
		bool HasSpecificError { get; }
		bool RequiredRequestAgain { get; }
		bool RequiredSetNetworkId { get; }
		bool RequiredSetNetworkIdOnCheckBalance { get; }
		bool RequiredShowStatusOnCheckBalance { get; }
		string ThirdPartyCardIssuerIdentifier { get; }
		string CustomerIDNumber { get; set; }
		string CreditCardNumber { get; set; }
		string TokenNumber { get; set; }
		CustomerSignatureResultEnum CustomerSignatureResult { get; set; }

		decimal PrePaidDiscountSum { get; set; }
		bool RequireMobileAuthentication { get; }
	}

	/// <summary>
	/// Outcome of the customer-signature step, stored in CustomerSignatureResult.
	/// </summary>
	public enum CustomerSignatureResultEnum
	{
		NoSignatureRequired,
		CustomerSigned,
		CustomerSignedButDidNotSendToSignatureServer,
		CustomerCanceledSignature,
		CustomerTimedoutSignature,
		CommunicationErrorToPOS,
		ErrorOpenPort,
		SignatureRequiredAutomaticly
	}
}
