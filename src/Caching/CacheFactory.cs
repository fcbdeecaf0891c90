using System;
using System.Configuration;
using System.Dynamic;
using System.Runtime.Caching;

namespace MarsFramework.Caching
{
    /// <summary>
    /// Factory method for creating a RuntimeCacheManager
    /// to ensure standardization of cache parameters
    /// </summary>
    public class CacheFactory
    {
        /// <summary>
        /// A method to centralize cache usage
        /// Assign defaults if none are specified.
        /// </summary>
        /// <returns>The cache</returns>
        public static ICacheManager GetCacheManager()
        {
            // Both dependencies come from the unity configuration. If either is unregistered,
            // Resolve yields null and no default policy is applied, so callers can receive null.
            try
            {
                ICacheManager cacheManager = DependencyFactory.Resolve<ICacheManager>();
                ICacheItemPolicy policy = DependencyFactory.Resolve<ICacheItemPolicy>();

                if (cacheManager != null && policy != null)
                {
                    var configValue = ConfigurationManager.AppSettings["SlidingExpiration"];

                    if (null != configValue)
                    {
                        // SlidingExpiration is in seconds, e.g. "300" gives a five-minute window.
                        // A non-numeric value throws FormatException to the caller.
                        Int32 slidingExpiration = Int32.Parse(configValue);
                        policy.SetSlidingExpiration(new TimeSpan(0, 0, slidingExpiration));
                    }

                    cacheManager.SetDefaultPolicy(policy);
                }

                return cacheManager;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
