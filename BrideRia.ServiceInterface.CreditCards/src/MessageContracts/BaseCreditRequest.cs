/*
 * Credit counterpart of BaseChargeRequest, with amount and currency but no Token field;
 * CreditRequest builds on it.
 */
using System.ServiceModel;
using BrideRia.ServiceInterface.CreditCards.DataContracts;

namespace BrideRia.ServiceInterface.CreditCards.MessageContracts
{
    [MessageContract]
    public class BaseCreditRequest : BaseActionRequest
    {
        [MessageBodyMember]
        public decimal CreditTransactionSum { get; set; }

        [MessageBodyMember]
        public BrideRiaThirdPartyCurrencyEnum BrideRiaThirdPartyCurrency { get; set; }
    }
}
