using System;
using System.Runtime.Serialization;

namespace Jalnerio.Infrastructure.ServiceInterface.DateTimeManagement
{
    /// <summary>
    /// Interface representing System.DateTime functionality.
    /// </summary>
    public interface IDateTime
    {
        /// <summary>
        /// Gets a System.DateTime object that is set to the current date and time on the current computer in Local Time kind, for this instance.
        /// </summary>
        /// <value>An object whose value is the current local date and time.</value>
        DateTime Now { get; }

        /// <summary>
        /// Gets the batch date.
        /// </summary>
        /// <value>An object whose value is today local date.</value>
        [DataMember]
        DateTime Today { get; }

        /// <summary>
        /// Set current datetime.
        /// </summary>
        /// <param name="currentDateTime">The current date time.</param>
        void SetCurrentDateTime(DateTime currentDateTime);
    }
}
