/*
 * Asks for the CrossPay cards linked to a BrideRia phone number, passing the POS identifier and
 * the compression flag through to the base request.
 */
using System.Runtime.Serialization;
using WeldaNia.Common;
using CrossPayServiceContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.GiftCards.MessageContracts
{
    [DataContract]
    public class CrossPayBrideRiaCardsRequest : BaseApiRequest
    {
        public CrossPayBrideRiaCardsRequest()
        {
            // The phone starts as an empty string, not null, for requests built with the
            // parameterless constructor.
            BrideRiaPhone = string.Empty;
        }

        public CrossPayBrideRiaCardsRequest(WeldaNia.Common.UniquePOSIdentifier uniquePosIdentifier, bool compressResult, string brideRiaPhone)
            : base(uniquePosIdentifier, compressResult)
        {
            BrideRiaPhone = brideRiaPhone;
        }

        [DataMember]
        public string BrideRiaPhone { get; set; }
    }
}
