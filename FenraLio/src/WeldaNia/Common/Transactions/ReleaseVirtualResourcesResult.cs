/*
 * Reports the outcome of releasing resources: a general ErrorCode and a CrossPay response code.
 */
using System.Runtime.Serialization;

namespace WeldaNia.Common.Transactions
{
    public class ReleaseVirtualResourcesResult
    {
        public ReleaseVirtualResourcesResult() { }

        /// <summary>
        /// Sets only ErrorCode; CrossPayResponseErrorCode stays 0.
        /// </summary>
        public ReleaseVirtualResourcesResult(int errorCode)
        {
            ErrorCode = errorCode;
        }

        [DataMember]
        public int ErrorCode { get; set; }

        [DataMember]
        public int CrossPayResponseErrorCode { get; set; }
    }
}
