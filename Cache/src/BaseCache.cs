/*
 * Provides per-instance keyed caches plus a static registry of reset callbacks that lets the
 * program clear whole groups of caches at once. A BaseCache<T,K> instance registers its ResetCache
 * with the static class in RegisterForCacheCallbacks. Two overridable flags decide whether it
 * joins the sync list, the transaction list or both, and it always joins the global list; Dispose
 * removes those entries again. ResetOnSyncCaches, ResetOnTransactionCaches and ResetGlobalCaches
 * each call every callback in one list. Each instance guards its dictionary and counters with its
 * own lock, and the three static lists share one static lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cache
{
    public static class BaseCache
    {
        #region Delegates

        public delegate void ResetCacheCallBack();

        #endregion

        #region Private Fields

        /// <summary>
        /// One lock guards all three lists, so registration and removal wait while any list is
        /// being invoked.
        /// </summary>
        private static object lockObject = new object();
        /// <summary>
        /// The lists allow duplicates: registering the same callback twice makes it run twice per
        /// reset, and one Remove call deletes only its first occurrence.
        /// </summary>
        private static List<ResetCacheCallBack> cachesToResetOnSync = new List<ResetCacheCallBack>();
        private static List<ResetCacheCallBack> cachesToResetOnTransaction = new List<ResetCacheCallBack>();
        private static List<ResetCacheCallBack> globalCaches = new List<ResetCacheCallBack>();

        #endregion

        #region Methods

        #region Sync

        public static void RegisterForResetOnSync(ResetCacheCallBack resetCacheCallBack)
        {
            lock (lockObject)
            {
                cachesToResetOnSync.Add(resetCacheCallBack);
            }
            
        }

        public static void RemoveRegistrationForResetOnSync(ResetCacheCallBack resetCacheCallBack)
        {
            lock (lockObject)
            {
                // Delegate equality compares target and method, so a new delegate built from the
                // same instance's ResetCache still finds and removes the registered one.
                cachesToResetOnSync.Remove(resetCacheCallBack);
            }
        }

        #endregion

        #region Transaction

        public static void RegisterForResetOnTransaction(ResetCacheCallBack resetCacheCallBack)
        {
            lock (lockObject)
            {
                cachesToResetOnTransaction.Add(resetCacheCallBack);
            }
        }

        public static void RemoveRegistrationForResetOnTransaction(ResetCacheCallBack resetCacheCallBack)
        {
            lock (lockObject)
            {
                cachesToResetOnTransaction.Remove(resetCacheCallBack);
            }
        }

        #endregion

        public static void ResetOnSyncCaches()
        {
            lock (lockObject)
            {
                foreach (var resetCache in cachesToResetOnSync)
                {
                    // Callbacks run one after another in registration order while the static lock
                    // is held.
                    resetCache();
                }
            }
        }

        public static void ResetOnTransactionCaches()
        {
            lock (lockObject)
            {
                foreach (var resetCache in cachesToResetOnTransaction)
                {
                    resetCache();
                }
            }
        }

        public static void ResetGlobalCaches()
        {
            lock (lockObject)
            {
                foreach (var resetCache in globalCaches)
                {
                    resetCache();
                }
            }
        }

        public static void RegisterForGlobalFlush(ResetCacheCallBack resetCacheCallBack)
        {
            lock (lockObject)
            {
                globalCaches.Add(resetCacheCallBack);
            }
        }

        public static void RemoveRegistrationForResetOnGlobalFlush(ResetCacheCallBack resetCacheCallBack)
        {
            lock (lockObject)
            {
                globalCaches.Remove(resetCacheCallBack);
            }
        }

        /// <summary>
        /// ResetGlobalCaches is not part of this sequence, so a cache that sits only in the global
        /// list keeps its entries here.
        /// </summary>
        public static void ResetAllCaches()
        {
            ResetOnSyncCaches();
            ResetOnTransactionCaches();
            GeneralCache.ResetCache();
        }

        #endregion

    }
    
    /// <summary>
    /// Dictionary-backed cache whose members lock a per-instance object; its ResetCache is also the
    /// callback it hands to the static BaseCache lists.
    /// </summary>
    public class BaseCache<T, K> : ICache<T, K>, IDisposable
    {
        #region Properties

        /// <summary>
        /// Defaults to true, and the transaction flag to false; subclasses override these to choose
        /// which static lists RegisterForCacheCallbacks and RemoveRegistrationForCacheCallbacks
        /// use.
        /// </summary>
        protected virtual bool CanRegisterForResetOnSync
        {
            get { return canRegisterForResetOnSync; }
        }
 
        protected virtual bool CanRegisterForResetOnTransaction
        {
            get { return canRegisterForResetOnTransaction; }
        }

        #endregion

        #region Private Fields

        private object lockObject = new object();
        private Dictionary<T, K> cache = new Dictionary<T, K>();
        private bool canRegisterForResetOnSync = true;
        private bool canRegisterForResetOnTransaction = false;
        bool trackStatistics = false;

        long cacheHit = 0;
        long cacheMiss = 0;
        long cacheTotalRequests = 0;

        #endregion

        #region Constructor

        public BaseCache(bool registerForCacheCallbacks)
        {
            if (registerForCacheCallbacks)
                RegisterForCacheCallbacks();
        }

        public void RegisterForCacheCallbacks()
        {
            if (CanRegisterForResetOnSync)
                BaseCache.RegisterForResetOnSync(ResetCache);

            if (CanRegisterForResetOnTransaction)
                BaseCache.RegisterForResetOnTransaction(ResetCache);

            // The global list is joined whatever the flags say, so ResetGlobalCaches reaches every
            // registered instance.
            BaseCache.RegisterForGlobalFlush(ResetCache);
        }

        /// <summary>
        /// The parameterless constructor registers nothing; CacheFactory.GetCache&lt;T&gt;()
        /// registers afterwards through ICache, while the new-instance path leaves the cache
        /// unregistered.
        /// </summary>
        public BaseCache() : this(false)
        {
        }
        #endregion

        #region ICache implementation

        public void StoreEntity(T entityKey , K entity)
        {
            lock (lockObject)
            {
                // Overwrites an existing key instead of letting Add throw on a duplicate.
                if (cache.ContainsKey(entityKey))
                    cache[entityKey] = entity;
                else
                cache.Add(entityKey, entity);
            }
        }

        public void ResetEntity(T entityKey)
        {
            lock (lockObject)
            {
                if (cache.ContainsKey(entityKey))
                    cache.Remove(entityKey);
            }
        }

        public bool HasEntity(T entityKey)
        {
            lock (lockObject)
            {
                var result = cache.ContainsKey(entityKey);

                // Only HasEntity updates the counters, and only while TrackStatistics is on;
                // GetEntity and the indexer never count.
                if(TrackStatistics)
                {
                    cacheTotalRequests += 1;

                    if (result)
                        cacheHit += 1;
                    else
                        cacheMiss += 1;
                }

                return result;
            }
        }

        public K GetEntity(T entityKey)
        {
            // A missing key yields default(K), so a stored null or zero looks the same as a miss
            // here; HasEntity tells them apart.
            K result = default(K);

            lock (lockObject)
            {
                if (cache.ContainsKey(entityKey))
                    result = cache[entityKey];
            }

            return result;
        }

        public void ResetCache()
        {
            lock (lockObject)
            {
                // Replacing the dictionary and zeroing the counters under one lock means the other
                // locked members see either the old state or the fully reset one.
                cache = new Dictionary<T, K>();

                cacheHit = 0;
                cacheMiss = 0;
                cacheTotalRequests = 0;
            }
        }

        #endregion

        public int Count
        {
            get { return cache.Count; }
        }

        #region Indexer
        public K this[T key] 
        {
            get
            {
                return GetEntity(key);
            }
            set 
            {
                StoreEntity(key, value);
            }
        }
        #endregion

        #region Protected Methods
        protected List<K> Values
        {
            get
            {
                List<K> result;

                lock (lockObject)
                {
                    // Builds a copy under the lock, so callers can enumerate it while other
                    // threads keep changing the cache.
                    result = cache.Select(keyValuePair => keyValuePair.Value).ToList();
                }

                return result;
            }
        }

        protected List<T> Keys
        {
            get
            {
                List<T> result;

                lock (lockObject)
                {
                    result = cache.Select(keyValuePair => keyValuePair.Key).ToList();
                }

                return result;
            }
        }


        #region Statistics

        public string Statistics
        {
            get
            {
                // The percentage is integer division of hits by HasEntity requests: 1 hit in 3
                // requests gives 100 / 3 = 33, and zero requests prints 0 rather than dividing by
                // zero.
                return string.Format("{0}: Hit/Miss/% : {1} / {2} / {3}%", GetType().Name, cacheHit, cacheMiss, cacheTotalRequests != 0 ? (cacheHit * 100) / cacheTotalRequests : 0);
            }
        }

        public virtual bool TrackStatistics
        {
            get { return trackStatistics; }
            set { trackStatistics = value; }
        }

        #endregion
        #endregion

        #region Protected Methods
        /// <summary>
        /// Takes the instance lock, like the other reads and writes of the dictionary.
        /// </summary>
        protected void RemoveCacheKey(T cacheKey)
        {
            lock (lockObject)
            {
                cache.Remove(cacheKey);
            }
        }
        #endregion

        public void RemoveRegistrationForCacheCallbacks()
        {
            if (CanRegisterForResetOnSync)
                BaseCache.RemoveRegistrationForResetOnSync(ResetCache);

            if (CanRegisterForResetOnTransaction)
                BaseCache.RemoveRegistrationForResetOnTransaction(ResetCache);

            BaseCache.RemoveRegistrationForResetOnGlobalFlush(ResetCache);
        }

        public void Dispose()
        {
            // Only unregisters the callbacks; the entries stay in the dictionary.
            RemoveRegistrationForCacheCallbacks();
        }
    }
}
