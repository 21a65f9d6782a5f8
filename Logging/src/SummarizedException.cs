/*
 * A serializable pair holding an exception's type name and message.
 * ExceptionLogger.BuildSummarizedExceptionStack returns a list of these, innermost exception
 * first.
 */
using System.Runtime.Serialization;

namespace Logging
{
    [DataContract()]
    public class SummarizedException
    {
        public SummarizedException(string exceptionType,string exceptionMessage)
        {
            this.ExceptionType = exceptionType;
            this.ExceptionMessage = exceptionMessage;
        }

        public SummarizedException()
        {
        }

        [DataMember()]
        public string ExceptionType { get; set; }

        [DataMember()]
        public string ExceptionMessage { get; set; }
    }
}
