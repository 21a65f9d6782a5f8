/*
 * Full result of Credit and GetCreditStatus; mirrors ChargeResponse's card number, amount, company
 * codes and currency but has no Token, and inherits MaxCreditSumAllowd from BaseCreditResponse.
 */
using System.ServiceModel;
using BrideRia.ServiceInterface.CreditCards.DataContracts;

namespace BrideRia.ServiceInterface.CreditCards.MessageContracts
{
    [MessageContract]
    public class CreditResponse : BaseCreditResponse
    {
        [MessageBodyMember]
        public string CreditCardNumber { get; set; }

        [MessageBodyMember]
        public decimal CreditTransactionSum { get; set; }

        [MessageBodyMember]
        public int ClearingCompany { get; set; }

        [MessageBodyMember]
        public int IssuerCompany { get; set; }

        [MessageBodyMember]
        public BrideRiaThirdPartyCurrencyEnum BrideRiaThirdPartyTransactionCurrency { get; set; }
    }
}
