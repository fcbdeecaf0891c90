/*
 * Checks the runtime services: Unity resolution, the cache manager and its configured policy, log
 * entries and event rows written to PostgreSQL, and the event lifecycle. Rows counts matching rows
 * with Npgsql so the tests can see what the logging path wrote. OtherConfig runs a static helper
 * in a separate app domain whose config lacks the sliding-expiration setting.
 */
using System;
using System.Configuration;
using System.Linq;
using MarsFramework.Caching;
using MarsFramework.Cryptography;
using MarsFramework.Framework;
using MarsFramework.Interfaces;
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
            // A type with no registration resolves to null rather than throwing.
            Assert.Null(DependencyFactory.Resolve<IDisposable>());
        }

        [Fact]
        public void CacheManager_AddsFindsAndRemovesUnderTheSlidingExpirationOfTheConfig()
        {
            ICacheManager cache = MarsCacheManager.Instance().Cache;

            cache.AddToCache("key-1", "value");

            Assert.IsType<MarsRuntimeCache>(cache);
            // 300 seconds is the sliding expiration the test expects from the config.
            Assert.Equal(TimeSpan.FromSeconds(300), cache.GetDefaultPolicy().GetSlidingExpiration());
            Assert.True(cache.Contains("key-1"));
            Assert.Equal("value", cache.GetCacheItem("key-1"));
            cache.RemoveCacheItem("key-1");
            Assert.False(cache.Contains("key-1"));
            // Reading a removed key gives null rather than throwing.
            Assert.Null(cache.GetCacheItem("key-1"));
        }

        /// <summary>
        /// Runs inside the other app domain, so it returns its result through SetData, where
        /// OtherConfig reads it back.
        /// </summary>
        private static void DefaultSlidingExpiration()
        {
            AppDomain.CurrentDomain.SetData("result", CacheFactory.GetCacheManager().GetDefaultPolicy().GetSlidingExpiration());
        }

        [Fact]
        public void CacheFactory_WithoutSlidingExpirationLeavesThePolicyWithout()
        {
            // Without the SlidingExpiration setting, the default policy's expiration is
            // TimeSpan.Zero.
            Assert.Equal(TimeSpan.Zero, OtherConfig.RunWithout("SlidingExpiration", DefaultSlidingExpiration));
        }

        /// <summary>
        /// Counts the rows of a table in the logging database that match the condition, whose values
        /// are the parameters @p0, @p1, ...
        /// </summary>
        private static int Rows(string table, string where, params object[] values)
        {
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["MARSLogging"].ConnectionString))
            using (var command = new NpgsqlCommand("SELECT count(*) FROM dbo.\"" + table + "\" WHERE " + where, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("p" + i, values[i]);
                connection.Open();
                // In PostgreSQL, count(*) yields a bigint, so it is narrowed to int here.
                return Convert.ToInt32(command.ExecuteScalar());
            }
        }

        [Fact]
        public void MakeLogEntry_WritesThroughTheDatabaseListenerIntoTheLogProcedure()
        {
            string title = Accounts.Unique("title");
            var marsEvent = (MarsEvent)EventManager.IntializeEvent(new MarsEvent { ServiceID = 17, ClientName = "client-a" }, "tx-log");

            MARSLogging.MakeLogEntry(title, marsEvent, "domain", "a message", "Warning");
            // The second entry passes an exception and a null severity. The assertion below
            // expects severity Information and a message made of the outer message, a bar, and
            // then the inner exception text.
            MARSLogging.MakeLogEntry(title, marsEvent, new InvalidOperationException("outer", new Exception("inner")), "domain", null);

            // MethodName is expected to be this test's own name, so the entry records its calling
            // method.
            Assert.Equal(1, Rows("Log", "\"Title\" = @p0 AND \"Message\" = @p1 AND \"AppDomainName\" = @p2 AND \"TransactionId\" = @p3 AND \"ServiceID\" = @p4"
                + " AND \"EventID\" = @p5 AND \"ClientName\" = @p6 AND \"Severity\" = @p7 AND \"MethodName\" = @p8",
                title, "a message", "domain", "tx-log", 17, marsEvent.EventID, "client-a", "Warning", "MakeLogEntry_WritesThroughTheDatabaseListenerIntoTheLogProcedure"));
            Assert.Equal(1, Rows("Log", "\"Title\" = @p0 AND \"Message\" LIKE @p1 AND \"Severity\" = @p2", title, "outer | System.Exception: inner%", "Information"));
        }

        private static DateTime Milliseconds(DateTime time)
        {
            // Drops sub-millisecond ticks to match the stored precision. For example, 1,234,567
            // ticks minus 1,234,567 mod 10,000 gives 1,230,000.
            return new DateTime(time.Ticks - time.Ticks % TimeSpan.TicksPerMillisecond);
        }

        [Fact]
        public void PersistEvent_WritesTheEventThroughTheEventCategory()
        {
            IEvent parent = EventManager.IntializeEvent(new MarsEvent(), Accounts.Unique("tx"));
            // The child takes its transaction from the parent, and the row stores the parent's
            // EventID as EventParentID.
            IEvent child = EventManager.InitializeEventFromParent(new MarsEvent { ServiceID = 17 }, parent);

            // With no mode given, FinalizeEvent sets COMPLETE.
            EventManager.PersistEvent(EventManager.FinalizeEvent(child));

            // EventIDs are strings on the event but are compared as Guids against the table.
            Assert.Equal(1, Rows("Event", "\"EventID\" = @p0 AND \"TransactionID\" = @p1 AND \"ServiceID\" = @p2 AND \"ModeID\" = @p3"
                + " AND \"StartDate\" = @p4 AND \"EndDate\" = @p5 AND \"EventParentID\" = @p6", Guid.Parse(child.EventID), parent.TransactionID,
                17, (int)Mode.COMPLETE, Milliseconds(child.StartDateTime), Milliseconds(child.EndDateTime), Guid.Parse(parent.EventID)));
        }

        [Fact]
        public void FinalizeEvent_StampsTheEndAndTheMode()
        {
            var iEvent = new MarsEvent();

            EventManager.FinalizeEvent(iEvent, Mode.NEW);

            Assert.NotEqual(default(DateTime), iEvent.EndDateTime);
            Assert.Equal((int)Mode.NEW, iEvent.ModeID);
            // FinalizeEvent returns the event it stamped, so a second call without a mode
            // overwrites NEW with COMPLETE.
            Assert.Equal((int)Mode.COMPLETE, EventManager.FinalizeEvent(iEvent).ModeID);
        }
    }
}
