/*
 * Full result of Charge, GetChargeStatus and ValidateWebPayment, adding card number, amount,
 * clearing and issuer companies as ints, currency and Token. Its amount and Token are its own
 * members, unrelated to BaseChargeRequest's same-named ones.
 */
using System.ServiceModel;
using BrideRia.ServiceInterface.CreditCards.DataContracts;

namespace BrideRia.ServiceInterface.CreditCards.MessageContracts
{
    [MessageContract]
    public class ChargeResponse : BaseChargeResponse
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

        [MessageBodyMember]
        public string Token { get; set; }
    }
}
