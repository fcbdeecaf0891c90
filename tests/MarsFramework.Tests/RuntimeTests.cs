using System;
using System.Linq;
using MarsFramework.Caching;
using MarsFramework.Cryptography;
using MarsFramework.Framework;
using MarsFramework.Logging;
using MarsFramework.Managers;
using Npgsql;
using Xunit;

namespace MarsFramework.Tests
{
    public class RuntimeTests
    {
        [Fact]
        public void DependencyFactory_ResolvesTheUnityRegistrationsAndNothingElse()
        {
            Assert.IsType<HashAlgorithmProvider>(DependencyFactory.Resolve<IHashProvider>());
            Assert.IsType<MarsCacheItemPolicy>(DependencyFactory.Resolve<ICacheItemPolicy>());
            Assert.Null(DependencyFactory.Resolve<IDisposable>());
        }

        [Fact]
        public void CacheManager_AddsFindsAndRemovesUnderTheSlidingExpirationOfTheConfig()
        {
            ICacheManager cache = MarsCacheManager.Instance().Cache;

            cache.AddToCache("key-1", "value");

            Assert.IsType<MarsRuntimeCache>(cache);
            Assert.Equal(TimeSpan.FromSeconds(300), cache.GetDefaultPolicy().GetSlidingExpiration());
            Assert.True(cache.Contains("key-1"));
            Assert.Equal("value", cache.GetCacheItem("key-1"));
            cache.RemoveCacheItem("key-1");
            Assert.False(cache.Contains("key-1"));
            Assert.Null(cache.GetCacheItem("key-1"));
        }

        private static void DefaultSlidingExpiration()
        {
            AppDomain.CurrentDomain.SetData("result", CacheFactory.GetCacheManager().GetDefaultPolicy().GetSlidingExpiration());
        }

        [Fact]
        public void CacheFactory_WithoutSlidingExpirationLeavesThePolicyWithout()
        {
            Assert.Equal(TimeSpan.Zero, OtherConfig.RunWithout("SlidingExpiration", DefaultSlidingExpiration));
        }

        private static int LogRows(string where)
        {
            using (var connection = new NpgsqlConnection("Host=127.0.0.1;Database=mars_performance;Username=mars;Password=mars"))
            {
                connection.Open();
                return Convert.ToInt32(new NpgsqlCommand("SELECT count(*) FROM dbo.\"Log\" WHERE " + where, connection).ExecuteScalar());
            }
        }

        [Fact]
        public void MakeLogEntry_WritesThroughTheDatabaseListenerIntoTheLogProcedure()
        {
            string title = Accounts.Unique("title");
            var marsEvent = (MarsEvent)EventManager.IntializeEvent(new MarsEvent(), "tx");

            MARSLogging.MakeLogEntry(title, marsEvent, "domain", "a message", "Warning");
            MARSLogging.MakeLogEntry(title, marsEvent, new InvalidOperationException("outer", new Exception("inner")), "domain", null);

            Assert.Equal(1, LogRows("\"Title\" = '" + title + "' AND \"Message\" = 'a message' AND \"AppDomainName\" = 'domain'"));
            Assert.Equal(1, LogRows("\"Title\" = '" + title + "' AND \"Message\" LIKE 'outer | System.Exception: inner%'"));
        }

        [Fact]
        public void PersistEvent_WritesTheEventThroughTheEventCategory()
        {
            int before = LogRows("\"Title\" IS NULL");

            EventManager.PersistEvent(EventManager.FinalizeEvent(EventManager.IntializeEvent(new MarsEvent(), "tx")));

            Assert.Equal(before + 1, LogRows("\"Title\" IS NULL"));
        }

        [Fact]
        public void FinalizeEvent_StampsTheEndAndTheMode()
        {
            var iEvent = EventManager.InitializeEventFromParent(new MarsEvent(), EventManager.IntializeEvent(new MarsEvent(), "tx-parent"));

            EventManager.FinalizeEvent(iEvent, Mode.NEW);

            Assert.Equal("tx-parent", iEvent.TransactionID);
            Assert.NotNull(iEvent.ParentEvent);
            Assert.Equal((int)Mode.NEW, iEvent.ModeID);
            Assert.Equal((int)Mode.COMPLETE, EventManager.FinalizeEvent(iEvent).ModeID);
            Assert.True(iEvent.EndDateTime >= iEvent.StartDateTime);
        }
    }
}
