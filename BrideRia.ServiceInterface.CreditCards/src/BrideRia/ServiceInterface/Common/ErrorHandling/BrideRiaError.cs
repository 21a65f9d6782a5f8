/*
 * Holds a service call's error as a top-level ErrorCode, one sub-code for each layer that can
 * fail, and free-text ExtendedErrorData, all serialized as data members. ValidationRequired starts
 * true through its backing field.
 */
using System.Runtime.Serialization;
using BrideRia.ServiceInterface.CreditCards.DataContracts;

namespace BrideRia.ServiceInterface.Common.ErrorHandling
{
    [DataContract]
    public class BrideRiaError
    {
        [DataMember]
        public ErrorCodeEnum ErrorCode { get; set; }

        [DataMember]
        public AgentErrorCodeEnum AgentErrorCode { get; set; }

        [DataMember]
        public SecuredGatewayErrorCodeEnum SecuredGatewayErrorCode { get; set; }

        [DataMember]
        public BrideRiaServerErrorCodeEnum BrideRiaServerErrorCode { get; set; }

        [DataMember]
        public string ExtendedErrorData { get; set; }

        /// <summary>
        /// The initializer runs only on normal construction; the data contract serializer skips it
        /// when it builds an instance, so an incoming message without this member yields false.
        /// </summary>
        private bool validationRequired = true;
        
        [DataMember]
        public bool ValidationRequired
        {
            get
            {
                return validationRequired;
            }
            set
            {
                validationRequired = value;
            }
        }
    }
}
