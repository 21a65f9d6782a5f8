using System.Runtime.Serialization;
using Jalnerio.Infrastructure.ServiceInterface.ErrorHandling;
using Jalnerio.Infrastructure.ServiceInterface.ErrorHandling.DataContracts;

namespace FenraLio.ServiceInterface.MessageContracts
{
    [DataContract]
    public class BaseApiResponse : IBaseApiResponse
    {
        /// <summary>
        /// For OperationResultEnum
        /// </summary>
        private int errorCode;

        /// <summary>
        /// The error object is created here so that the ErrorCode setter can write to it.
        /// </summary>
        public BaseApiResponse()
        {
            // During deserialization constructors do not run, so this object comes from the
            // message itself or from the ErrorCode setter.
            JalnerioError = new JalnerioError();
        }

        /// <summary>
        /// The Jalnerio Error Summary
        /// </summary>
        [DataMember]
        public JalnerioError JalnerioError { get; set; }
        /// <summary>
        /// For OperationResultEnum
        /// </summary>
        [DataMember]
        public int ErrorCode
        {
            get { return errorCode; }
            set
            {
                // Setting the code back to 0 does not reset ErrorSource; it stays Server once any
                // nonzero code has been set.
                errorCode = value;

                if (errorCode != ApiErrorCodes.Ok)
                    (JalnerioError ?? (JalnerioError = new JalnerioError())).ErrorSource = JalnerioErrorSourceEnum.Server;
            }
        }
    }
}
