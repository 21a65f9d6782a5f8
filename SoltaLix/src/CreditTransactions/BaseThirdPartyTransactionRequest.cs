/*
 * Abstract base for third-party payment requests. It holds the fields every request shares and
 * leaves the scheme-specific parts to subclasses: operation flags, retry limit, cancel text, pay
 * kind and operation mode. From the subclass flags it derives the operation type, and from its
 * settable RetryCount and the subclass limit it derives whether another retry is allowed.
 */
using System;
using System.Runtime.Serialization;
using SoltaLix.CreditPoints;
using SoltaLix.ThirdPartyPayments;

namespace SoltaLix.CreditTransactions
{
	[DataContract]
	public abstract class BaseThirdPartyTransactionRequest : IThirdPartyTransactionRequest
	{
		/// <summary>
		/// Starts the four string properties as empty strings, not null, so reading them right
		/// after construction gives "".
		/// </summary>
		protected BaseThirdPartyTransactionRequest()
		{
			this.SerialNumber = string.Empty;
			this.CardNumber = string.Empty;
			this.FullRequestText = string.Empty;
			this.TransactionCreationTimestamp = string.Empty;
		}

		public abstract int MaxRetryCount { get; }

		public abstract string TranslationIDForUnknownCharges { get; }

		/// <summary>
		/// No-op by default; a subclass may override it to change its own state before a cancel is
		/// sent.
		/// </summary>
		public virtual void SetOperationModeForCancel()
		{ }

		public string TransactionCreationTimestamp { get; set; }
		public string FullRequestText { get; set; }

		/// <summary>
		/// Checks the flags in the order debit, credit, cancel, so a subclass reporting more than
		/// one gets Debit. With none set the wrapped value is None.
		/// </summary>
		public ThirdPartyPaymentOperationType PaymentOperationType
		{
			get
			{
				ThirdPartyPaymentOperationTypeEnum operationType = ThirdPartyPaymentOperationTypeEnum.None;

				if (IsDebitOperation)
				{
					operationType = ThirdPartyPaymentOperationTypeEnum.Debit;
				}
				else if (IsCreditOperation)
				{
					operationType = ThirdPartyPaymentOperationTypeEnum.Credit;
				}
				else if (IsCancelOperation)
				{
					operationType = ThirdPartyPaymentOperationTypeEnum.Cancel;
				}

				return new ThirdPartyPaymentOperationType(operationType);
			}
		}
		public string CardNumber
		{
			get;
			set;
		}

		public string SerialNumber { get; set; }
		public abstract string StatusForCancel { get; }
		public abstract string GetStringForCancel();
		public abstract bool IsCancelOperation { get; }
		public abstract bool IsCreditOperation { get; }
		public abstract bool IsDebitOperation { get; }
		/// <summary>
		/// True while RetryCount is below MaxRetryCount. With a limit of 3, counts 0, 1 and 2 allow
		/// a retry and 3 stops it; a limit of 0 never allows one.
		/// </summary>
		public bool CanRetry
		{
			get
			{
				return this.RetryCount < this.MaxRetryCount;
			}
		}
		public int RetryCount { get; set; }
		public DateTime RequestDateTime { get; set; }

		public abstract ThirdPartyTransactionPayKind ThirdPartyTransactionPayKind { get; set; }
		public abstract ThirdPartyPaymentSource PaymentSource { get; }
		public abstract string CreditCardCompanyNameTranslationID { get; }

		public abstract ThirdPartyAuthorizationOperationModeEnum OprationMode { get; }
	}
}
