using System;
using System.Reflection;

namespace Jalnerio.aNative.Core.Reflection
{
    public static class ReflectionHelper
    {
        /// <summary>
        /// The first class of the assembly that carries an attribute of attributeType (or of a
        /// subclass of it) whose Key equals key, or null when none does.
        /// </summary>
        public static Type GetAttributedClass(string key, Assembly assembly, Type attributeType)
        {
            foreach (var type in assembly.GetTypes())
            {
                foreach (var attribute in type.GetCustomAttributes(attributeType, false))
                {
                    if (attribute is BaseKeyAttribute keyAttribute && keyAttribute.Key == key)
                    {
                        return type;
                    }
                }
            }

            return null;
        }
    }
}
