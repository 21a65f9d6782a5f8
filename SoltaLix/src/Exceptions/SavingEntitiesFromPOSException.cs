/*
 * A data-contract object, not an Exception subclass, so it cannot be thrown. Its two DataMember
 * properties carry a message and a SQL error number; the parameterless constructor leaves them
 * null and 0.
 */
using System.Runtime.Serialization;

namespace SoltaLix.Exceptions
{
	[DataContract]
    public class SavingEntitiesFromPOSException
    {
        public SavingEntitiesFromPOSException(string exceptionMessage, int specificSqlErrorNumber)
        {
            this.ExceptionMessage = exceptionMessage;
            this.SpecificSqlErrorNumber = specificSqlErrorNumber;
        }

        public SavingEntitiesFromPOSException()
        {
        }

		[DataMember]
        public string ExceptionMessage { get; set; }

		[DataMember]
		public int SpecificSqlErrorNumber { get; set; }
	}
}
