/*
 * Request holding a from-date for updated data, with the inherited point-of-sale identifier and
 * compression flag.
 */
using System;
using System.Runtime.Serialization;
using WeldaNia.Common;

namespace FenraLio.ServiceInterface.MessageContracts
{
    [DataContract]
    public class GetUpdatedDataRequest : BaseApiRequest
    {
        #region Constructors

        /// <summary>
        /// Sets CompressResult to false, its bool default, and leaves FromDateTime at
        /// DateTime.MinValue.
        /// </summary>
        public GetUpdatedDataRequest()
        {
            CompressResult = false;
        }

        public GetUpdatedDataRequest(UniquePOSIdentifier uniquePOSIdentifier, bool compressResult, DateTime fromDateTime)
        {
            FromDateTime = fromDateTime;
            CompressResult = compressResult;
            UniquePOSIdentifier = uniquePOSIdentifier;
        }

        #endregion

        #region Properties

        [DataMember]
        public DateTime FromDateTime { get; set; }
        #endregion
    }
}
