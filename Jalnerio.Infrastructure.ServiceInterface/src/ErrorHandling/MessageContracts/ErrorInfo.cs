using System.Runtime.Serialization;
using Jalnerio.Infrastructure.ServiceInterface.ErrorHandling.Attributes;

namespace Jalnerio.Infrastructure.ServiceInterface.ErrorHandling.MessageContracts
{
    /// <summary>
    /// Possible error sources in the system.
    /// </summary>
    [DataContract]
    public enum ErrorSourceEnum
    {
        /// <summary>
        /// Success
        /// </summary>
        [EnumMember]
        Success = 0,

        /// <summary>
        /// Error raised by the Agent.
        /// </summary>
        [EnumMember]
        Agent = 1,

        /// <summary>
        /// Error raised by the POS Services Server application.
        /// </summary>
        [EnumMember]
        POSServices = 2,

        /// <summary>
        /// Error raised by the FenraLio API.
        /// </summary>
        [EnumMember]
        FenraLioAPI = 3,

        /// <summary>
        /// Error raised by the ThirdParty.
        /// </summary>
        [EnumMember]
        ThirdParty = 4,

        /// <summary>
        /// Error raised by the business layer.
        /// </summary>
        [EnumMember]
        Business = 5,

        /// <summary>
        /// Error raised by the data service.
        /// </summary>
        [EnumMember]
        DataService = 6
    }

    /// <summary>
    /// Possible error codes
    /// </summary>
    [DataContract]
    [SequentialErrorNumber(1)]
    public enum InfrastructureErrorCodeEnum
    {
        /// <summary>
        /// The success
        /// </summary>
        [EnumMember]
        Success = 0,

        /// <summary>
        /// The general error
        /// </summary>
        [EnumMember]
        GeneralError = -3,

        /// <summary>
        /// The not initialize
        /// </summary>
        [EnumMember]
        NotInitialize = -4,

        /// <summary>
        /// Invalid Page Number
        /// </summary>
        [EnumMember]
        InvalidPageNumber = -5,

        /// <summary>
        /// Paginated query has returned more entries results than configured.
        /// </summary>
        [EnumMember]
        ExceedMaxResultsLimit = -6
    }
}
