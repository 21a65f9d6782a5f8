/*
 * Root of every response: a BrideRiaError plus the clearing service and third-party codes and
 * identifiers of the action. The error getter creates its object on first read, so it never
 * returns null, and assigning null only defers a fresh default to the next read.
 */
using System.ServiceModel;
using BrideRia.ServiceInterface.Common.ErrorHandling;
using BrideRia.ServiceInterface.CreditCards.DataContracts;

namespace BrideRia.ServiceInterface.CreditCards.MessageContracts
{
    [MessageContract]
    public class BaseActionResponse
    {
        private BrideRiaError brideRiaError;

        [MessageBodyMember]
        public BrideRiaError BrideRiaError {
            get
            {
                // A fresh BrideRiaError has every code at Success, so a response that never
                // recorded a failure serializes as success.
                if (brideRiaError == null)
                {
                    brideRiaError = new BrideRiaError();
                }
                return brideRiaError;
            }
            set
            {
                brideRiaError = value;
            }
        }

        [MessageBodyMember]
        public string ThirdPartyErrorCode { get; set; }

        [MessageBodyMember]
        public BrideRiaThirdPartyClearingServiceEnum BrideRiaThirdPartyClearingServiceType { get; set; }

        [MessageBodyMember]
        public string BrideRiaCode { get; set; }

        [MessageBodyMember]
        public string ThirdPartyPaymentDetailId { get; set; }

        [MessageBodyMember]
        public string ThirdPartyTransactionNumber { get; set; }

        [MessageBodyMember]
        public string ThirdPartyAuthorizationNumber { get; set; }

        [MessageBodyMember]
        public string ThirdPartyVoucherNumber { get; set; }
    }
}
