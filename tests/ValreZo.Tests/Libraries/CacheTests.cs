/*
 * Checks the cache library: typed BaseCache subclasses that store, overwrite, reset and count
 * hits, the factories that hand out shared or standalone instances, and the static reset lists
 * walked by sync, transaction and global flushes. Those lists are process-wide, so the callback
 * test removes its registrations in a finally block, and the factory's shared cache is the same
 * object in every test. GeneralCache keeps entries in one bucket per type argument. The last test
 * covers the text form of DTO cache keys.
 */
using System;
using Cache;
using Xunit;

namespace ValreZo.Tests.Libraries
{
    public class CacheTests
    {
        public class PriceCache : BaseCache<string, decimal> { }

        public class SharedPriceCache : BaseCache<string, decimal> { }

        /// <summary>
        /// Returning true lets this cache join the transaction reset list once it registers; the
        /// other two subclasses keep the default.
        /// </summary>
        public class TransactionPriceCache : BaseCache<string, decimal>
        {
            protected override bool CanRegisterForResetOnTransaction
            {
                get { return true; }
            }
        }

        [Fact]
        public void TypedCacheStoresReadsOverwritesAndResets()
        {
            var cache = new PriceCache();
            cache.StoreEntity("milk", 5.9m);
            cache["bread"] = 8m;
            // Storing milk again overwrites 5.9 with 6.5, so Count stays at 2.
            cache.StoreEntity("milk", 6.5m);

            Assert.True(cache.HasEntity("milk"));
            Assert.Equal(6.5m, cache.GetEntity("milk"));
            Assert.Equal(8m, cache["bread"]);
            Assert.Equal(2, cache.Count);

            cache.ResetEntity("milk");
            Assert.False(cache.HasEntity("milk"));
            // A missing key reads as the default 0m rather than throwing.
            Assert.Equal(0m, cache.GetEntity("milk"));

            cache.ResetCache();
            Assert.Equal(0, cache.Count);
        }

        [Fact]
        public void StatisticsCountHasEntityCallsOnlyWhileTracking()
        {
            var cache = new PriceCache();
            cache.StoreEntity("milk", 1m);
            // This call comes before TrackStatistics is switched on and is not counted.
            cache.HasEntity("milk");
            cache.TrackStatistics = true;
            cache.HasEntity("milk");
            cache.HasEntity("milk");
            cache.HasEntity("tea");
            // Two hits on milk and one miss on tea give 2 / 1, and GetEntity adds nothing; 2 of 3
            // is 66.7%, which the expected text shows as 66.
            cache.GetEntity("milk");

            Assert.Equal("PriceCache: Hit/Miss/% : 2 / 1 / 66%", cache.Statistics);
        }

        [Fact]
        public void SharedCacheIsOneInstanceResetOnSyncAndGlobalFlushButNotOnTransaction()
        {
            var cache = CacheFactory.GetCache<SharedPriceCache>();
            // CacheFactory and a new DefaultCacheFactory return the same instance, so entries
            // stored here are seen by every caller.
            Assert.Same(cache, new DefaultCacheFactory().GetCache<SharedPriceCache>());

            cache.StoreEntity("milk", 1m);
            // A transaction reset leaves the shared cache alone, while the sync and global resets
            // below clear it.
            BaseCache.ResetOnTransactionCaches();
            Assert.True(cache.HasEntity("milk"));
            BaseCache.ResetOnSyncCaches();
            Assert.False(cache.HasEntity("milk"));

            cache.StoreEntity("milk", 1m);
            BaseCache.ResetGlobalCaches();
            Assert.False(cache.HasEntity("milk"));
        }

        [Fact]
        public void EmptyCacheFactoryGivesFreshCachesThatNoResetReaches()
        {
            var factory = new EmptyCacheFactory();
            var cache = factory.GetCache<SharedPriceCache>();
            // Each call gives a new instance, distinct from the shared one, and none of the static
            // resets below reaches it.
            Assert.NotSame(cache, factory.GetCache<SharedPriceCache>());
            Assert.NotSame(cache, CacheFactory.GetCache<SharedPriceCache>());

            cache.StoreEntity("milk", 1m);
            BaseCache.ResetOnSyncCaches();
            BaseCache.ResetGlobalCaches();
            Assert.True(cache.HasEntity("milk"));
        }

        [Fact]
        public void RegisteredCacheJoinsTheListsItsFlagsAllowUntilDisposed()
        {
            var cache = new TransactionPriceCache();
            // Registration joins only the lists the cache's flags allow; after Dispose, none of
            // the three resets clears it.
            cache.RegisterForCacheCallbacks();
            cache.StoreEntity("milk", 1m);
            BaseCache.ResetOnTransactionCaches();
            Assert.False(cache.HasEntity("milk"));

            cache.Dispose();
            cache.StoreEntity("milk", 1m);
            BaseCache.ResetOnTransactionCaches();
            BaseCache.ResetOnSyncCaches();
            BaseCache.ResetGlobalCaches();
            Assert.True(cache.HasEntity("milk"));
        }

        [Fact]
        public void ResetAllRunsSyncTransactionAndGeneralCacheButNotGlobalFlush()
        {
            int sync = 0, transaction = 0, global = 0;
            BaseCache.ResetCacheCallBack onSync = () => sync++, onTransaction = () => transaction++, onGlobal = () => global++;
            BaseCache.RegisterForResetOnSync(onSync);
            BaseCache.RegisterForResetOnTransaction(onTransaction);
            BaseCache.RegisterForGlobalFlush(onGlobal);
            // A GeneralCache entry is stored too, so the test can show that ResetAllCaches clears
            // it.
            GeneralCache.StoreEntity<CacheTests>("key", "value");
            try
            {
                BaseCache.ResetAllCaches();

                // Sync and transaction callbacks ran once each, and the global flush callback not
                // at all.
                Assert.Equal((1, 1, 0), (sync, transaction, global));
                Assert.False(GeneralCache.HasEntity<CacheTests>("key"));
            }
            finally
            {
                BaseCache.RemoveRegistrationForResetOnSync(onSync);
                BaseCache.RemoveRegistrationForResetOnTransaction(onTransaction);
                BaseCache.RemoveRegistrationForResetOnGlobalFlush(onGlobal);
            }
            // After removal, a sync reset no longer increments the counter, which shows the
            // removal took effect.
            BaseCache.ResetOnSyncCaches();
            Assert.Equal(1, sync);
        }

        [Fact]
        public void GeneralCacheKeepsOneBucketPerType()
        {
            // The same key 1 under two type arguments lands in two buckets; a type never stored to
            // reads null.
            GeneralCache.StoreEntity<PriceCache>(1, "price");
            GeneralCache.StoreEntity<SharedPriceCache>(1, "shared");

            Assert.Equal("price", GeneralCache.GetEntity<PriceCache>(1));
            Assert.Equal("shared", GeneralCache.GetEntity<SharedPriceCache>(1));
            Assert.Null(GeneralCache.GetEntity<CacheTests>(1));
            Assert.False(GeneralCache.HasEntity<PriceCache>(2));

            // Resetting by type name clears only that bucket; the call with no name clears them
            // all.
            GeneralCache.ResetCache(nameof(PriceCache));
            Assert.False(GeneralCache.HasEntity<PriceCache>(1));
            Assert.True(GeneralCache.HasEntity<SharedPriceCache>(1));

            GeneralCache.ResetCache();
            Assert.False(GeneralCache.HasEntity<SharedPriceCache>(1));
        }

        [Fact]
        public void PagedQueryKeyWritesAndParsesItsText()
        {
            var key = DTOCacheProvider.BuildCacheKey("Orders", 20, new DateTime(2014, 3, 5, 14, 7, 0), "Acme");

            // The date is written as 05/03/2014 and the time as 14:07; parsing the full text gives
            // back an equal key.
            Assert.Equal("Orders_20_05/03/2014_14:07_Acme", key.FullCacheKey);
            Assert.Equal(key, new DTOSpecificCacheKey(key.FullCacheKey));
            // The index key drops the 20, so keys built with 20 and with 40 share one index key.
            Assert.Equal("Orders_05/03/2014_14:07_Acme", key.ToIndexKey().ToString());
            Assert.Equal(key.ToIndexKey(), DTOCacheProvider.BuildCacheKey("Orders", 40, key.EntityUpdateTime, "Acme").ToIndexKey());
        }
    }
}
