using System;

namespace Jalnerio.Infrastructure.ServiceInterface.ErrorHandling.Attributes
{
    /// <summary>
    /// Attribute used to define more than one fault code for the same fault contract.
    /// In case the fault code defined in the method signature is insufficient, the fault code defined in this attribute is used instead.
    /// <remarks>Use this attribute with an enum to indicate that each value inside the enum must have a SubError attribute.</remarks>
    /// </summary>
    [AttributeUsageAttribute(AttributeTargets.Enum)]
    public class SequentialErrorNumberAttribute : Attribute
    {
        /// <summary>
        /// Gets the error number.
        /// </summary>
        /// <value>
        /// The error number.
        /// </value>
        public int SequentialErrorNumber { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SequentialErrorNumberAttribute"/> class.
        /// </summary>
        /// <param name="sequentialErrorNumber">The error number.</param>
        public SequentialErrorNumberAttribute(int sequentialErrorNumber)
        {
            // The attribute applies only to enums. InfrastructureErrorCodeEnum carries the number
            // 1.
            SequentialErrorNumber = sequentialErrorNumber;
        }
    }
}
