/*
 * Reports a CrossPay card's balance and expiry date together with two codes: ErrorCode from the
 * base response and the CrossPay service's own error code.
 */
using System;
using System.Runtime.Serialization;
using WeldaNia.Common;
using CrossPayServiceContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.GiftCards.MessageContracts
{
    [DataContract]
    public class CrossPayBalanceResponse : BaseApiResponse
    {
        public CrossPayBalanceResponse()
        {
        }

        /// <summary>
        /// crosspayErrorResult lands in CrosspayErrorCode; the empty constructor leaves Balance at
        /// 0 and ExpirationDate at DateTime.MinValue.
        /// </summary>
        public CrossPayBalanceResponse(int errorCode, int crosspayErrorResult, decimal balance, DateTime expirationDate)
        {
            ErrorCode = errorCode;
            Balance = balance;
            ExpirationDate = expirationDate;
            CrosspayErrorCode = crosspayErrorResult;
        }

        [DataMember]
        public int CrosspayErrorCode { get; set; }

        [DataMember]
        public decimal Balance { get; set; }

        [DataMember]
        public DateTime ExpirationDate { get; set; }
    }
}
