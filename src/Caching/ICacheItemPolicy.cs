/*
 * Declares a contract for the expiration settings of a cache entry, with get/set pairs for an
 * absolute expiry time and a sliding timeout.
 */
using System.Runtime.Caching;

namespace MarsFramework.Caching
{
    public interface ICacheItemPolicy
    {
        // represents the System.Runtime.Caching.CacheItemPolicy
        // https://msdn.microsoft.com/en-us/library/system.runtime.caching.cacheitempolicy_members(v=vs.110).aspx
        bool Equals(object obj);
        int GetHashCode();
        System.Type GetType();
        /// <summary>
        /// Object exposes MemberwiseClone only as protected, so an implementer must add its own
        /// public member to satisfy this.
        /// </summary>
        object MemberwiseClone();
        string ToString();
        System.DateTimeOffset GetAbsoluteExpiration();
        void SetAbsoluteExpiration(System.DateTimeOffset absoluteExpiration);
        System.TimeSpan GetSlidingExpiration();
        void SetSlidingExpiration(System.TimeSpan slidingExpiration);
    }
}
