/*
 * Abstract base for third-party payment responses. Subclasses supply the Shva-specific codes,
 * sums, status and approval result through the abstract members. The virtual flags default to
 * false or an empty string, so a subclass overrides only the ones that apply to it. The
 * constructor empties the id, token, customer and text strings and marks the response as approved
 * automatically until other code sets that flag to false. CurrencyValues is the only member marked
 * DataMember.
 */
using SoltaLix.CreditPoints;
using SoltaLix.CreditTransactions.Shva;
using System.Runtime.Serialization;

namespace SoltaLix.CreditTransactions
{
	[DataContract]
	public abstract class BaseThirdPartyTransactionResponse : IThirdPartyTransactionResponse
	{
		protected BaseThirdPartyTransactionResponse()
		{
			this.CustomerIDNumber = string.Empty;
			this.TokenNumber = string.Empty;
			this.ThirdPartyTransactionId = string.Empty;
			this.FullResponseText = string.Empty;
			// Approval is assumed automatic until changed; the phone-approval flags start false.
			this.WasApprovedAutomatically = true;
		}

		public virtual bool RequiredCallThirdPartyPaymentCenter
		{
			get
			{
				return false;
			}
		}

        /// <summary>
        /// The setter is private and nothing in this class assigns it, so the base value stays
        /// false; a subclass must override the getter to report true.
        /// </summary>
        public virtual bool RequiredManualPayment
        {
            get;
            private set;
        }

		/// <summary>
		/// Same as RequiredManualPayment: false here unless a subclass overrides the getter.
		/// </summary>
		public virtual bool HasSpecificError
		{
			get;
			private set;
		}

		/// <summary>
		/// Same as RequiredManualPayment: false here unless a subclass overrides the getter.
		/// </summary>
		public virtual bool RequiredRequestAgain
		{
			get;
			private set;
		}

		public virtual string ThirdPartyCardIssuerIdentifier
		{
			get
			{
				return string.Empty;
			}
		}

		public virtual bool RequiredSetNetworkId
		{
			get
			{
				return false;
			}
		}

        public virtual bool RequiredSetNetworkIdOnCheckBalance
        {
            get
            {
                return false;
            }
        }

        public virtual bool RequiredShowStatusOnCheckBalance
        {
            get
            {
                return false;
            }
        }

        public abstract bool IsValid { get; set; }

        public abstract string VoucherNumber { get; }

		public abstract ShvaCreditTransactionEnumLists.ShvaCreditTransactionExecutionModeEnum ExecutionMode { get; set; }

		public abstract ShvaCreditTransactionEnumLists.ShvaCreditTransactionTypeEnum ShvaCreditTransactionType { get; set; }

		public abstract ShvaCreditTransactionEnumLists.ShvaCurrencyType CreditTransactionShvaCurrency { get; set; }

		public abstract int ClearingCompany { get; set; }

		public abstract int IssuerCompany { get; set; }

		public abstract string AuthorizationNumber { get; set; }

		public abstract bool IsApproved { get; }

		public abstract string Status { get; set; }

		public abstract string StatusDescription { get; set; }

		public abstract decimal BalanceSum { get; set; }

		public abstract decimal ActualChargedSum { get; set; }

		public abstract bool RequiresRetry { get; set; }

		public abstract bool IsBalanceCheck { get; set; }

		public abstract bool IsCancelLoad { get; set; }

        public bool WasApprovedAutomatically { get; set; }

        public bool WasApprovedByPhone { get; set; }

        public bool WasNotApprovedByPhone { get; set; }

        public string FullResponseText { get; set; }

        /// <summary>
        /// Each subclass decides from the given force-credit mode flag whether its response text is
        /// shown in that mode.
        /// </summary>
        public abstract bool RequiresShowResponseInForceCreditMode(bool mode);

        public bool NoContactWithThirdPartyPaymentCenter { get; set; }

        public string ThirdPartyTransactionId { get; set; }

        public string TokenNumber { get; set; }

        public string CustomerIDNumber { get; set; }

        /// <summary>
        /// Returns a translation key, not display text; a subclass may override it to return
        /// another key.
        /// </summary>
        public virtual string MustRetryCreditTransactionTranslationID
        {
            get
            {
                return "MustRetryCreditTransaction";
            }
        }

        public string CreditCardNumber { get; set; }

        public abstract string CreditCardCompanyName { get; }

        public abstract ThirdPartyTransactionResponseErrorStatusEnum ResponseErrorStatus { get; set; }

		public CustomerSignatureResultEnum CustomerSignatureResult { get; set; }

		public virtual decimal PrePaidDiscountSum { get; set; }
		public virtual bool RequireMobileAuthentication { get { return false; } }

		/// <summary>
		/// The only DataMember in this class, so it is the one member this type adds to the data
		/// contract.
		/// </summary>
		[DataMember]
		public abstract CreditPointsDetails CurrencyValues { get; set; }

		public abstract bool RequiresShowResponseText { get; }

		public abstract bool IsCommunicationError { get; }

		public abstract string CustomerName { get; set; }
	}
}
