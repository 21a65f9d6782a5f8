/*
 * Declares what every third-party payment request exposes: retry bookkeeping, card and serial
 * numbers, the raw request text, the pay kind, the provider operation mode, and a cancel path
 * through SetOperationModeForCancel and GetStringForCancel.
 */
using System;
using SoltaLix.ThirdPartyPayments;

namespace SoltaLix.CreditTransactions
{
	public interface IThirdPartyTransactionRequest
	{
		bool CanRetry { get; }
		/// <summary>
		/// RetryCount is settable so callers can count attempts and compare them with
		/// MaxRetryCount.
		/// </summary>
		int RetryCount { get; set; }
		int MaxRetryCount { get; }
		DateTime RequestDateTime { get; set; }
		string TranslationIDForUnknownCharges { get; }
		string StatusForCancel { get; }
		void SetOperationModeForCancel();
		string CardNumber { get; set; }
		string SerialNumber { get; set; }
		bool IsCancelOperation { get; }
		string CreditCardCompanyNameTranslationID { get; }
		ThirdPartyPaymentOperationType PaymentOperationType { get; }
		ThirdPartyPaymentSource PaymentSource { get; }
		string FullRequestText { get; set; }
		string GetStringForCancel();
		ThirdPartyTransactionPayKind ThirdPartyTransactionPayKind { get; set; }
		string TransactionCreationTimestamp { get; set; }
		CreditPoints.ThirdPartyAuthorizationOperationModeEnum OprationMode { get; }
	}
}
