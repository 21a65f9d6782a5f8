/*
 * Wraps System.Reflection lookups by name, so callers can read and write members of objects whose
 * type they don't know statically. Property helpers use GetRuntimeProperty on the object's runtime
 * type and return null or false when the name is absent instead of throwing. Field helpers search
 * the fields declared on the runtime type and, when asked, on its direct base type. Other helpers
 * fetch the first attribute of a given type from a property or class, list properties carrying an
 * attribute, and find a loaded assembly by the start of its full name through the IAppDomain
 * service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Jalnerio;
using SoltaLix.Helpers;
using Jalnerio.aNative.Core.ServicesProvider;

namespace SoltaLix.Reflection
{
    /// <summary>
    /// Holds a single Type and nothing else; with no AttributeUsage given, it can be placed once on
    /// any target and is inherited.
    /// </summary>
    public class InheritsFromAttribute : Attribute
    {
        private Type inheritsFromType;
        public InheritsFromAttribute(Type inheritsFromType)
        {
            this.inheritsFromType = inheritsFromType;
        }

        public Type InheritsFromType
        {
            get
            {
                return inheritsFromType;
            }
            set
            {
                inheritsFromType = value;
            }
        }
    } 


    public static class ReflectionHelper
    {
        /// <summary>
        /// The bool separates a missing property from one whose value is null, since both leave
        /// propertyValue null.
        /// </summary>
        public static bool GetPropertyValue(object dataSource, string propertyName, out object propertyValue)
        {
            bool wasFound = true;
            // GetRuntimeProperty searches public properties, inherited ones included, of the
            // runtime type rather than the declared type of dataSource.
            PropertyInfo property = dataSource.GetType().GetRuntimeProperty(propertyName);
            if (property != null)
            {
                 propertyValue = property.GetValue(dataSource, null);
            }
            else
            {
                 propertyValue = null;
                 wasFound = false;
            }

            return wasFound;
        }

        public static object GetPropertyValue(this object entity, PropertyInfo propertyInfo)
        {
            return propertyInfo.GetValue(entity, null);
        }

        public static object GetPropertyValue(object entity, string propertyName)
        {
            // Returns null both when the property is absent and when its value is null; the out
            // overload tells these apart.
            if (HasProperty(entity, propertyName))
            {
                return GetProperty(entity, propertyName).GetValue(entity, null);
            }
            else return null;
        }

        public static PropertyInfo GetProperty(Type entityType, string propertyName)
        {
            return entityType.GetRuntimeProperty(propertyName);
        }

        public static PropertyInfo GetProperty(object entity, string propertyName)
        {
            return entity.GetType().GetRuntimeProperty(propertyName);
        }

        public static bool HasProperty(object entity, string propertyName)
        {
            return entity.GetType().GetRuntimeProperty(propertyName) != null;
        }

        public static object GetFieldValue(object entity, string fieldName, bool checkInherited, bool isPublicField)
        {
            if (HasField(entity, fieldName, checkInherited, isPublicField))
            {
                // As with the property reader, a missing field and a field holding null both give
                // null.
                return GetField(entity, fieldName, checkInherited, isPublicField).GetValue(entity);
            }
            else
                return null;
        }

        public static object GetFieldValue(object entity, string fieldName, bool checkInherited)
        {
            return GetFieldValue(entity, fieldName, checkInherited, false);
        }

        public static object GetFieldValue(object entity, string fieldName)
        {
            return GetFieldValue(entity, fieldName, false);
        }

        public static FieldInfo GetField(object entity, string fieldName, bool checkInherited)
        {
            return GetField(entity, fieldName, checkInherited, false);
        }

        public static FieldInfo GetField(object entity, string fieldName, bool checkInherited, bool isPublicField)
        {
            Type retrievedType = entity.GetType();
            FieldInfo field = null;
            // GetDeclaredField sees fields of any visibility declared on exactly this type, not
            // inherited ones.
            field = retrievedType.GetTypeInfo().GetDeclaredField(fieldName);
            if (field == null && checkInherited)
            {
                // Only the immediate base type is searched, so a field declared two levels up is
                // not found.
                field = retrievedType.GetTypeInfo().BaseType.GetTypeInfo().GetDeclaredField(fieldName);
            }

            return field;
        }

        public static bool HasField(object entity, string fieldName, bool checkInherited)
        {
            return HasField(entity, fieldName, checkInherited, false);
        }

        public static bool HasField(object entity, string fieldName, bool checkInherited, bool isPublicField)
        {
            Type retrievedType = entity.GetType();           
            FieldInfo field = null;
            field = retrievedType.GetTypeInfo().GetDeclaredField(fieldName);
            if (field == null && checkInherited)
            {
                field = retrievedType.GetTypeInfo().BaseType.GetTypeInfo().GetDeclaredField(fieldName);
            }

            return field != null;
        }

        public static void SetPropertyValue(object entity, string propertyName, object value)
        {
            // A missing property makes this call do nothing.
            PropertyInfo property = GetProperty(entity, propertyName);
            if (property != null)
            {
                SetPropertyValue(entity, property, value);
            }
        }

        public static bool TrySetPropertyValue(this object entity, PropertyInfo propertyInfo, object value)
        {
            bool hasSetMethod = false;
            // SetMethod also returns a non-public setter, so a property with a private set counts
            // as writable here; false means the property has no setter at all.
            if (propertyInfo.SetMethod != null)
            {
                SetPropertyValue(entity, propertyInfo, value);
                hasSetMethod = true;
            }

            return hasSetMethod;
        }

        public static void SetPropertyValue(object entity, PropertyInfo propertyInfo, object value)
        {
            propertyInfo.SetValue(entity, value, null);
        }

        public static List<PropertyInfo> GetProperties(object entity, Type filterAttributeType)
        {                        
            // Matches filterAttributeType and attribute types derived from it, over all public
            // properties of the runtime type.
            return GetActualEntityType(entity).GetRuntimeProperties()
                .Where(property => property.GetCustomAttributes(filterAttributeType, true).Any())
                .ToList();
        }

        public static PropertyInfo[] GetProperties(this object entity)
        {
            return GetActualEntityType(entity).GetRuntimeProperties().ToArray();
        }

        private static Type GetActualEntityType(object entity)
        {
            return entity.GetType();
        }

        public static T GetAttributeOnProperty<T>(PropertyInfo property) where T : Attribute
        {
            var res = property.GetCustomAttributes(typeof(T), true).ToList();
            // Only the first matching attribute is returned; further instances of an attribute
            // that allows several are dropped, and no match gives null.
            return res.Count < 1 ? null : (T)res[0];
        }

        public static T GetAttributeOnClass<T>(Type type) where T : Attribute
        {
            var res = type.GetTypeInfo().GetCustomAttributes(typeof(T), true).ToList();
            return res.Count < 1 ? null : (T)res[0];
        }

        public static bool PropertyHasSetMethod(this PropertyInfo property)
        {
            return property.SetMethod != null;
        }

        public static bool PropertyHasGetMethod(this PropertyInfo property)
        {
            return property.GetMethod != null;
        }

        public static Assembly FindAssemblyByHeader(string assemblyNameHeader)
        {
            Assembly selectedAssembly = null;
            var allAssemblies = ServiceProvider.GetService<Jalnerio.aNative.Core.Environment.IAppDomain>().GetAssemblies();
            foreach (var assembly in allAssemblies)
            {
                // Prefix match using the culture-sensitive StartsWith: the first matching assembly
                // in the returned sequence wins, and null means none matched.
                if (assembly.FullName != null && assembly.FullName.StartsWith(assemblyNameHeader))
                {
                    selectedAssembly = assembly;
                    break;
                }
            }

            return selectedAssembly;
        }
    }

}
