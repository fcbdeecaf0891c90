using System.Runtime.Caching;

namespace MarsFramework.Caching
{
    /// <summary>
    /// A provider for a runtime cache
    /// </summary>
    public class MarsRuntimeCache : ICacheManager
    {
        private ObjectCache cache;
        private MarsCacheItemPolicy _policy;

        /// <summary>
        /// Constructor
        /// </summary>
        public MarsRuntimeCache()
        {
            // MemoryCache.Default is process-wide, so every instance shares one key space and one
            // set of entries.
            this.cache = MemoryCache.Default;
        }

        /// <summary>
        /// method to add an item to cache backed by the default policy
        /// </summary>
        /// <param name="CacheKeyName">key</param>
        /// <param name="CacheItem">data</param>
        public void AddToCache(string CacheKeyName, object CacheItem)
        {
            // If the key already exists, Add keeps the old entry and returns false, which is
            // discarded here. Until SetDefaultPolicy runs, _policy is null and items get no
            // expiry.
            this.cache.Add(CacheKeyName, CacheItem, this._policy);          
        }

        /// <summary>
        /// A method to add data to cache backed by a specific policy
        /// </summary>
        /// <param name="CacheKeyName">key</param>
        /// <param name="CacheItem">item</param>
        /// <param name="policy">policy</param>
        public void AddToCache(string CacheKeyName, object CacheItem, ICacheItemPolicy policy)
        {
            // Only MarsCacheItemPolicy instances are accepted. Any other ICacheItemPolicy
            // implementation throws InvalidCastException.
            MarsCacheItemPolicy marsPolicy = (MarsCacheItemPolicy)policy;
            this.cache.Add(CacheKeyName, CacheItem, marsPolicy);  
        }

        /// <summary>
        /// A method to a retrieve data from the cache
        /// </summary>
        /// <param name="CacheKeyName">key</param>
        /// <returns>data</returns>
        public object GetCacheItem(string CacheKeyName)
        {
            // Returns null for a missing or expired key. MemoryCache refuses null values, so null
            // means the entry is absent.
            return this.cache[CacheKeyName];
        }

        /// <summary>
        /// A method to determine if an item exists in cache
        /// </summary>
        /// <param name="CacheKeyName">key</param>
        /// <returns>exists</returns>
        public bool Contains(string CacheKeyName)
        {
            return this.cache.Contains(CacheKeyName);
        }

        /// <summary>
        /// A method to remove an item from cache
        /// </summary>
        /// <param name="CacheKeyName">key</param>
        public void RemoveCacheItem(string CacheKeyName)
        {
            this.cache.Remove(CacheKeyName);
        }

        /// <summary>
        /// A method to set a default policy for the cache
        /// </summary>
        /// <param name="policy">ICacheItemPolicy</param>
        public void SetDefaultPolicy(ICacheItemPolicy policy)
        {
            this._policy = (MarsCacheItemPolicy)policy;
        }

        /// <summary>
        /// A method to get the default policy
        /// </summary>
        /// <returns>policy</returns>
        public ICacheItemPolicy GetDefaultPolicy()
        {
            return this._policy;
        }
    }
}
