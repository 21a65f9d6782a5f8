/*
 * Minimal contract the factories rely on: clear all entries and join the static reset lists.
 */
namespace Cache
{
    public interface ICache 
    {
        void ResetCache();
        void RegisterForCacheCallbacks();
    }
}
