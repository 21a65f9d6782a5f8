/*
 * Adds the amount, currency and token shared by charge requests; the amount is decimal, and
 * currency reads ISO when unset.
 */
using System.ServiceModel;
using BrideRia.ServiceInterface.CreditCards.DataContracts;

namespace BrideRia.ServiceInterface.CreditCards.MessageContracts
{
    [MessageContract]
    public class BaseChargeRequest : BaseActionRequest
    {
        [MessageBodyMember]
        public decimal CreditTransactionSum { get; set; }

        [MessageBodyMember]
        public BrideRiaThirdPartyCurrencyEnum BrideRiaThirdPartyCurrency { get; set; }

        [MessageBodyMember]
        public string Token { get; set; }
    }
}
