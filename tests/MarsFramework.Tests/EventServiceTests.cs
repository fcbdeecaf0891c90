using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using EventServiceStandIn;
using MarsFramework.Helpers;
using Obvifen.MMS.Entities.Common;
using Obvifen.MMS.Entities.Performance;
using Xunit;

namespace MarsFramework.Tests
{
    public sealed class EventServiceFixture : IDisposable
    {
        /// <summary>
        /// One listener on a fixed port for the whole class. Posts reach it only if EventServiceUrl
        /// names this address.
        /// </summary>
        public EventService Service { get; } = new EventService("http://127.0.0.1:5071/");

        /// <summary>
        /// The posts are not awaited by the helper, so this waits for the one that holds the text.
        /// </summary>
        public string Arrived(string text)
        {
            // Up to 100 tries 50 ms apart, about five seconds, before giving null.
            for (int i = 0; i < 100; i++)
            {
                // Matches by substring over everything received so far, so each marker must be
                // unique or another test's entry could match.
                string entry = Service.Received.FirstOrDefault(r => r.Contains(text));
                if (entry != null) return entry;
                Thread.Sleep(50);
            }
            return null;
        }

        public void Dispose()
        {
            Service.Dispose();
        }
    }

    public class EventServiceTests : IClassFixture<EventServiceFixture>
    {
        private readonly EventServiceFixture events;
        /// <summary>
        /// The event's fields go into each log entry. The JSON is checked for EventID under the
        /// name EventId.
        /// </summary>
        private readonly MMSEvent mmsEvent = new MMSEvent { ClientName = "client", EventID = "event-1", ServiceID = 7, TransactionID = "tx" };

        public EventServiceTests(EventServiceFixture events)
        {
            this.events = events;
        }

        [Fact]
        public void MakeLogEntry_PostsEachOverloadAsJsonToApiLogs()
        {
            string title = Accounts.Unique("title");

            // Four overloads, each told apart by its title suffix: a text message, an object
            // message, an exception, and data identifiers.
            EventServiceHelper.MakeLogEntry(title + "-text", mmsEvent, "domain", "reply text", Severity.MEDIUM);
            EventServiceHelper.MakeLogEntry(title + "-object", mmsEvent, "domain", (object)new Parm("Tier", "Gold"), Severity.HIGH);
            EventServiceHelper.MakeLogEntry(title + "-exception", mmsEvent, new InvalidOperationException("failed"), "domain", Severity.Error);
            EventServiceHelper.MakeLogEntry(title + "-ids", mmsEvent, "domain", "text", Severity.MEDIUM,
                new Collection<NameValueParameter> { new NameValueParameter { parameterName = "OrderId", parameterValue = "9" } });

            string text = events.Arrived(title + "-text");
            Assert.StartsWith("POST /api/Logs {", text);
            Assert.Contains("\"Message\":\"reply text\"", text);
            Assert.Contains("\"EventId\":\"event-1\"", text);
            // MethodName is expected to be the calling test method, not MakeLogEntry.
            Assert.Contains("\"MethodName\":\"MakeLogEntry_PostsEachOverloadAsJsonToApiLogs\"", text);
            // An object message is posted as its XML, so Parm's element names appear inside the
            // JSON text.
            Assert.Contains("<Name>Tier</Name>", events.Arrived(title + "-object"));
            // For the exception overload, the exception's message becomes Message.
            Assert.Contains("\"Message\":\"failed\"", events.Arrived(title + "-exception"));
            Assert.Contains("\"parameterName\":\"OrderId\"", events.Arrived(title + "-ids"));
        }

        [Fact]
        public void MakeLogEntry_CutsAMessageAt200000Characters()
        {
            string title = Accounts.Unique("title");

            // Sends 250000 characters, 50000 past the limit.
            EventServiceHelper.MakeLogEntry(title, mmsEvent, "domain", new string('x', 250000), Severity.MEDIUM);

            string entry = events.Arrived(title);
            // The closing quote shows the run ends at exactly 200000 characters. The next
            // assertion rules out any longer run.
            Assert.Contains("\"" + new string('x', 200000) + "\"", entry);
            Assert.DoesNotContain(new string('x', 200001), entry);
        }

        [Fact]
        public void CreateEvent_PostsTheEventToApiEvents()
        {
            string transaction = Accounts.Unique("tx");

            // The unique transaction id is the marker that finds this event among everything
            // received.
            EventServiceHelper.CreateEvent(new MMSEvent { TransactionID = transaction, TrackingIPAddress = "127.0.0.1" });

            Assert.StartsWith("POST /api/Events {", events.Arrived(transaction));
        }

        /// <summary>
        /// Logs under the title no-url, which the test below expects never to arrive.
        /// </summary>
        private static void LogWithoutUrl()
        {
            EventServiceHelper.MakeLogEntry("no-url", new MMSEvent(), "domain", "text", Severity.MEDIUM);
        }

        [Fact]
        public void MakeLogEntry_WithoutEventServiceUrlPostsNothing()
        {
            OtherConfig.RunWithout("EventServiceUrl", LogWithoutUrl);

            // Passing here takes the full five-second poll, since nothing marked no-url may
            // arrive.
            Assert.Null(events.Arrived("no-url"));
        }

        [Fact]
        public void GetServiceIdFromServiceCode_ReadsTheAppSettingOrGivesZero()
        {
            // ORDERS maps to 42 in the app settings. An unknown code and a blank code both give 0.
            Assert.Equal(42, EventServiceHelper.GetServiceIdFromServiceCode("ORDERS"));
            Assert.Equal(0, EventServiceHelper.GetServiceIdFromServiceCode("UNKNOWN"));
            Assert.Equal(0, EventServiceHelper.GetServiceIdFromServiceCode(" "));
        }

        [Fact]
        public void GetRequestXml_SerializesWithoutDeclarationOrNamespaces()
        {
            // Line breaks are made uniform so the text compares the same on any platform. No XML
            // declaration and no xmlns attributes may appear.
            Assert.Equal("<Parm>\n  <Name>Tier</Name>\n  <Value>Gold</Value>\n</Parm>",
                EventServiceHelper.GetRequestXml(new Parm("Tier", "Gold")).Replace("\r\n", "\n"));
        }
    }
}
