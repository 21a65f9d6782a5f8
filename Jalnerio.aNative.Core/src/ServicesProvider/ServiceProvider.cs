using System;
using System.Collections.Generic;

namespace Jalnerio.aNative.Core.ServicesProvider
{
    /// <summary>
    /// Type-keyed registry of the platform services (ILog, IFile, IAlertDialog, ...). The platform
    /// registers its implementations at start-up; everything else resolves them here.
    /// </summary>
    public static class ServiceProvider
    {
        private static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        /// <summary>
        /// Registers (or replaces) the implementation of a service type.
        /// </summary>
        public static void RegisterService(Type serviceType, object implementation)
        {
            lock (services)
                services[serviceType] = implementation;
        }

        /// <summary>
        /// The registered implementation of T, or null when nothing (or nothing of type T) is registered.
        /// </summary>
        public static T GetService<T>()
        {
            object implementation;
            lock (services)
                services.TryGetValue(typeof(T), out implementation);

            return implementation is T ? (T)implementation : default(T);
        }
    }

    /// <summary>
    /// Marks a class as the implementation of a service type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ServiceAttribute : Attribute
    {
        public ServiceAttribute(Type serviceType)
        {
            ServiceType = serviceType;
        }

        public Type ServiceType { get; private set; }
    }
}
