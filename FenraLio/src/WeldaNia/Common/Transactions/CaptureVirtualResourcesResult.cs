/*
 * Reports the outcome of capturing resources as an API response: a general ErrorCode, three
 * CrossPay error integers and the returned CrossPayResources.
 */
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.MessageContracts;

namespace WeldaNia.Common.Transactions
{
    [DataContract]
    public class CaptureVirtualResourcesResult : IBaseApiResponse
    {
        public CaptureVirtualResourcesResult() { }

        /// <summary>
        /// Only ErrorCode is set; the three CrossPay codes stay 0 and CrossPayResources stays null
        /// until assigned.
        /// </summary>
        public CaptureVirtualResourcesResult(int errorCode)
        {
            ErrorCode = errorCode;
        }

        [DataMember]
        public int ErrorCode { get; set; }

        [DataMember]
        public int CaptureVirtualResourcesCrossPayErrorCode { get; set; }

        [DataMember]
        public int CrossPayCardErrorExternalId { get; set; }

        [DataMember]
        public int CrossPayResponseErrorCode { get; set; }

        [DataMember]
        public CrossPayResource[] CrossPayResources { get; set; }
    }
}
