/*
 * Returns the CrossPay card data found for a BrideRia lookup, with the API error code and the
 * CrossPay service's own error code.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using WeldaNia.Common;
using CrossPayServiceContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.GiftCards.MessageContracts
{
    [DataContract]
    public class CrossPayBrideRiaCardsResponse : BaseApiResponse
    {
        public CrossPayBrideRiaCardsResponse()
        {
        }

        public CrossPayBrideRiaCardsResponse(int errorCode, int crosspayErrorResult)
        {
            CrosspayErrorCode = crosspayErrorResult;
            ErrorCode = errorCode;
        }

        [DataMember]
        public int CrosspayErrorCode { get; set; }

        /// <summary>
        /// Neither constructor assigns this list, so it stays null until a caller sets it.
        /// </summary>
        [DataMember]
        public List<CrossPayCardData> CrosspayCardsData { get; set; }
    }
}
