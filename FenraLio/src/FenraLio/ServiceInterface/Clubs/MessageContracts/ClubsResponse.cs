/*
 * Response for a club list, carried either as Clubs or as bytes in CompressedClubs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.Clubs.DataContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.Clubs.MessageContracts
{
    [DataContract]
    public class ClubsResponse : BaseApiResponse
    {
        public ClubsResponse() : base() { }

        /// <summary>
        /// Stores the given list reference; a null argument leaves Clubs null.
        /// </summary>
        public ClubsResponse(int errorCode, List<Club> clubs) : base()
        {
            this.ErrorCode = errorCode;
            this.Clubs = clubs;
        }

        /// <summary>
        /// Writes the message through JalnerioError, which must already exist after base(), and
        /// sets an empty list.
        /// </summary>
        public ClubsResponse(int errorCode, string errorMessage) : base()
        {
            this.ErrorCode = errorCode;
            this.JalnerioError.ErrorMessage = errorMessage;
            Clubs = new List<Club>();
        }

        [DataMember]
        public List<Club> Clubs { get; set; }

        [DataMember]
        public byte[] CompressedClubs { get; set; }
    }
}
