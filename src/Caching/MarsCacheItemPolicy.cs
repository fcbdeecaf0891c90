/*
 * Lets the .NET CacheItemPolicy be used through ICacheItemPolicy, whose getter and setter methods
 * read and write the inherited expiration properties. CacheFactory sets the sliding expiration on
 * one of these, and MarsRuntimeCache casts it back to this class.
 */
using System;
using System.Runtime.Caching;

namespace MarsFramework.Caching
{
    /// <summary>
    /// An extension to the .Net CacheItemPolicy
    /// </summary>
    public class MarsCacheItemPolicy : CacheItemPolicy, ICacheItemPolicy
    {
        Type ICacheItemPolicy.GetType()
        {
            return this.GetType();
        }


        /// <summary>
        /// Exposes Object's protected shallow copy through the interface.
        /// </summary>
        object ICacheItemPolicy.MemberwiseClone()
        {
            return this.MemberwiseClone();
        }

        public DateTimeOffset GetAbsoluteExpiration()
        {
            return base.AbsoluteExpiration;
        }

        public void SetAbsoluteExpiration(DateTimeOffset absoluteExpiration)
        {
            base.AbsoluteExpiration = absoluteExpiration;
        }

        public TimeSpan GetSlidingExpiration()
        {
            return base.SlidingExpiration;
        }

        public void SetSlidingExpiration(TimeSpan slidingExpiration)
        {
            base.SlidingExpiration = slidingExpiration;
        }
    }
}
