/*
 * Response holding a list of contact persons alongside an error code and message. The
 * parameterless form reports ApiErrorCodes.Ok with an empty message.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using FenraLio.ServiceInterface.ContactPerson.DataContracts;
using FenraLio.ServiceInterface.MessageContracts;

namespace FenraLio.ServiceInterface.ContactPerson.MessageContracts
{
    [DataContract]
    public class GetContactPersonsResponse : BaseApiResponse
    {
        public GetContactPersonsResponse()
            : this(ApiErrorCodes.Ok, string.Empty, null)
        {
        }

        public GetContactPersonsResponse(int errorCode, string errorMessage, BaseApiRequest request) : base()
        {
            this.ErrorCode = errorCode;
            // Assumes the base constructor has created JalnerioError, otherwise this assignment
            // throws.
            this.JalnerioError.ErrorMessage = errorMessage;
        }

        /// <summary>
        /// Neither constructor sets this list, so it stays null until a caller assigns one.
        /// </summary>
        [DataMember]
        public List<DataContracts.ContactPerson> ContactPersons { get; set; }
    }
}
