/*
 * Typed key-value cache contract layered on top of the reset and registration contract of ICache.
 */
namespace Cache
{
    public interface ICache<T, K> : ICache
    {
        bool HasEntity(T entityKey);

        K GetEntity(T entityKey);

        void StoreEntity(T entityKey , K entity);

        void ResetEntity(T entityKey);
    }
}
