/*
 * Implements ICacheFactory by returning a fresh, unregistered instance on every call instead of a
 * shared one.
 */
namespace Cache
{
    public class EmptyCacheFactory : ICacheFactory
    {
        public T GetCache<T>() where T : ICache, new()
        {
            return CacheFactory.GetCache<T>(true);
        }
    }
}
