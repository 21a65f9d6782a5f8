/*
 * Lets callers choose between shared and fresh cache instances, for example through
 * DefaultCacheFactory or EmptyCacheFactory.
 */
namespace Cache
{
    public interface ICacheFactory 
    {
        T GetCache<T>() where T : ICache, new();  
    }
}
