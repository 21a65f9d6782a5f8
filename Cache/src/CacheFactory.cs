/*
 * Keeps one cache instance per Type in a static dictionary and creates it on the first request
 * under a shared lock. The generic overload calls RegisterForCacheCallbacks on a new instance. The
 * Type overload uses Activator.CreateInstance and registers nothing, yet both overloads read and
 * write the same dictionary, so whichever runs first for a type decides whether the stored
 * instance is registered.
 */
using System;
using System.Collections.Generic;

namespace Cache
{
    public static class CacheFactory
    {
        private static object lockObject = new object();
        private static Dictionary<Type, object> caches = new Dictionary<Type, object>();

        public static object GetCache(Type cacheType)
        {
            object result;

            lock (lockObject)
            {
                caches.TryGetValue(cacheType, out result);
                if (result == null)
                {
                    // The type needs a public parameterless constructor, or Activator throws.
                    result = Activator.CreateInstance(cacheType);

                    try
                    {
                        caches.Add(cacheType, result);
                    }
                    catch (ArgumentException)
                    {
                       
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// A new instance with no callbacks registered when the flag is set; otherwise the shared instance.
        /// </summary>
        public static T GetCache<T>(bool createNewCache) where T : ICache, new()
        {
            if (!createNewCache)
            {
                return GetCache<T>();
            }

            // The new instance is not stored in the dictionary, so the shared instance for T is
            // neither created nor replaced.
            return new T();
        }

        public static T GetCache<T>() where T : ICache, new()
        {
            object result;

            lock (lockObject)
            {
                caches.TryGetValue(typeof(T), out result);
                if (result == null)
                {
                    result = new T();
                    ((ICache)result).RegisterForCacheCallbacks();
                    try
                    {
                        caches.Add(typeof(T), result);
                    }
                    catch (ArgumentException)
                    {

                    }
                }
            }

            return (T)result;   
        }
    }
}
