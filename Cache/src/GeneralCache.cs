/*
 * Stores objects in a static two-level map. The type argument T picks a bucket and the object key
 * picks the entry inside it, so the same key under different T values holds separate entries.
 * Buckets are created on the first store, and every access takes one static lock.
 * BaseCache.ResetAllCaches clears the whole map through ResetCache().
 */
using System;
using System.Collections.Generic;

namespace Cache
{
    public static class GeneralCache
    {
        private static object lockObject = new object();

        private static Dictionary<Type, Dictionary<object, object>> cacheByType = new Dictionary<Type, Dictionary<object, object>>();

        public static void StoreEntity<T>(object entityKey, object entity)
        {
            lock (lockObject)
            {

                if (!cacheByType.ContainsKey(typeof(T)))
                    cacheByType.Add(typeof(T), new Dictionary<object, object>());

                var cache = cacheByType[typeof (T)];
                if (cache.ContainsKey(entityKey))
                    cache[entityKey] = entity;
                else
                    cache.Add(entityKey, entity);
            }
        }
        public static bool HasEntity<T>(object entityKey)
        {
            bool result;

            lock (lockObject)
            {
                result = cacheByType.ContainsKey(typeof (T)) && cacheByType[typeof (T)].ContainsKey(entityKey);
            }

            return result;
        }
        public static object GetEntity<T>(object entityKey)
        {
            // Returns null when the bucket or key is absent, the same as for a stored null.
            object result = null;

            lock (lockObject)
            {
                if (cacheByType.ContainsKey(typeof(T)) && cacheByType[typeof(T)].ContainsKey(entityKey))
                {
                    result = cacheByType[typeof(T)][entityKey];
                }
            }

            return result;
        }

        public static void ResetCache()
        {
            lock (lockObject)
            {
                cacheByType = new Dictionary<Type, Dictionary<object, object>>();
            }
        }

        public static void ResetCache(string type)
        {
            lock (lockObject)
            {
                foreach (var cacheByTypeItem in cacheByType)
                {
                    // Matches Type.Name, not the full name, so when two types share a short name
                    // only the first one enumerated is cleared.
                    if (cacheByTypeItem.Key.Name == type)
                    {
                        cacheByType[cacheByTypeItem.Key] = new Dictionary<object, object>();
                        // Leaving the loop right after the assignment stops it from continuing to
                        // enumerate the dictionary it just changed, which would throw.
                        break;
                    }
                }
            }
        }
    }
}
