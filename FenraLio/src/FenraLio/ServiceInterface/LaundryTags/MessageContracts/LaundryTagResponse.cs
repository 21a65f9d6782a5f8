/*
 * Serializable reply carrying laundry tags as a list or as compressed bytes, with BaseApiResponse
 * error data.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.LaundryTags.DataContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.LaundryTags.MessageContracts
{
    [DataContract]
    public class LaundryTagResponse : BaseApiResponse
    {
        public LaundryTagResponse()
            :
            this(errorCode: ApiErrorCodes.Ok, laundryTags: new List<LaundryTag>())
        {
        }

        /// <summary>
        /// Stores the list as given; the code goes through the ErrorCode setter, so a non-Ok value
        /// flags the server as the error source.
        /// </summary>
        public LaundryTagResponse(int errorCode, List<LaundryTag> laundryTags)
        {
            this.LaundryTags = laundryTags;
            this.ErrorCode = errorCode;
        }

        [DataMember]
        public List<LaundryTag> LaundryTags { get; set; }

        [DataMember]
        public byte[] CompressedLaundryTags { get; set; }
    }
}
