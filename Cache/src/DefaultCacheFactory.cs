/*
 * Implements ICacheFactory by returning CacheFactory's shared, callback-registered instance for
 * each type.
 */
namespace Cache
{
    public class DefaultCacheFactory : ICacheFactory
    {
        public T GetCache<T>() where T : ICache, new()
        {
            return CacheFactory.GetCache<T>();
        }
    }
}
