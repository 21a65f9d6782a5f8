using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;
using WeldaNia.Common.Transactions;

namespace FenraLio.ServiceInterface.ThirdPartyTransaction.MessageContracts
{
    /// <summary>
    /// The three identifiers start as empty strings, while ThirdPartyErrorCode and
    /// RegisterCalculatedOrderResult stay null unless they are set.
    /// </summary>
    [DataContract]
    public class ThirdPartyTransactionResponse : BaseApiResponse
    {
        public ThirdPartyTransactionResponse()
        {
            CardNumber = string.Empty;
            SerialNumber = string.Empty;
            ThirdPartyTransactionId = string.Empty;
        }

        /// <summary>
        /// contains the AX response of the transaction
        /// </summary>
        [DataMember]
        public RegisterCalculatedOrderResult RegisterCalculatedOrderResult { get; set; }
        
        /// <summary>
        /// contains the gift card response error code
        /// </summary>
        [DataMember]
        public string ThirdPartyErrorCode { get; set; }

        [DataMember]
        public string CardNumber { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string ThirdPartyTransactionId { get; set; }

        /// <summary>
        /// This is the gift card response error code specific to gift card non transactional operations (for example get booklet details).
        /// This error code is required since gift card non transactional operations are implemented in third party library
        /// </summary>
        [DataMember]
        public int SpecificErrorCode { get; set; }
    }
}
