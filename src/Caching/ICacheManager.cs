/*
 * Declares a string-keyed object cache whose entries can be added with or without an explicit
 * ICacheItemPolicy, checked, fetched and removed, plus a settable default policy.
 */
using System.Runtime.Caching;

namespace MarsFramework.Caching
{
    public interface ICacheManager
    {
        void AddToCache(string CacheKeyName, object CacheItem);
        void AddToCache(string CacheKeyName, object CacheItem, ICacheItemPolicy policy);
        object GetCacheItem(string CacheKeyName);
        bool Contains(string CacheKeyName);
        void RemoveCacheItem(string CacheKeyName);
        void SetDefaultPolicy(ICacheItemPolicy policy);
        ICacheItemPolicy GetDefaultPolicy();
    }
}
