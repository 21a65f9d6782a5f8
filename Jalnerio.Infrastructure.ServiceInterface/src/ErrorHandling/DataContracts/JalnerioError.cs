/*
 * Carries a service error as a WCF data contract: its source, infrastructure code, message text
 * and a unique code.
 */
using System;
using System.Runtime.Serialization;

namespace Jalnerio.Infrastructure.ServiceInterface.ErrorHandling.DataContracts
{
    [DataContract]
    public class JalnerioError
    {
        [DataMember]
        public int ErrorSource { get; set; }

        [DataMember]
        public int InfrastructureErrorCode { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public string UniqueErrorCode { get; set; }
        [DataMember]
        public string DisplayErrorMessage { get; set; }
        /// <summary>
        /// This property has no DataMember attribute, so the DataContractSerializer leaves it out
        /// of the message and a receiver gets null.
        /// </summary>
        public Object[] DisplayErrorMessageParameters { get; set; }
    }
}
