using System;

namespace Jalnerio.Infrastructure.ServiceInterface.ErrorHandling.Attributes
{
    /// <summary>
    /// Attribute used to define more than one fault code for the same fault contract.
    /// In case the fault code defined in the method signature is insufficient, the fault code defined in this attribute is used instead.
    /// </summary>
    [AttributeUsageAttribute(AttributeTargets.Property)]
    public class SubErrorAttribute : Attribute
    {
        /// <summary>
        /// Carries no data, so the attribute's presence on a property is the whole signal.
        /// </summary>
        public SubErrorAttribute()
        {
        }
    }
}
