using System;

namespace Jalnerio.aNative.Core.Reflection
{
    /// <summary>
    /// An attribute that names its class by a key, so the class can be found by that key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class BaseKeyAttribute : Attribute
    {
        public string Key { get; set; }

        public BaseKeyAttribute(string key)
        {
            this.Key = key;
        }
    }
}
