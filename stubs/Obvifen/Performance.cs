// Stand-in for the maker's shared assembly Obvifen.MMS.Entities (not to be had): the performance
// event, its severity and the log entry that MarsFramework posts to the event service.
using System;
using System.Collections.ObjectModel;
using Obvifen.MMS.Entities.Performance;
using Obvifen.MMS.Entities.Performance.Interfaces;

namespace Obvifen.MMS.Entities.Performance.Interfaces
{
    public interface IEvent
    {
        string ClientName { get; set; }
        string EventID { get; set; }
        int ServiceID { get; set; }
        string TransactionID { get; set; }
    }
}

namespace Obvifen.MMS.Entities.Performance
{
    public enum Severity
    {
        Error,
        MEDIUM,
        HIGH
    }

    [Serializable]
    public class MMSEvent : IEvent
    {
        public string ClientName { get; set; }
        public string EventID { get; set; }
        public int ServiceID { get; set; }
        public string TransactionID { get; set; }
        public string TrackingIPAddress { get; set; }
    }
}

namespace Obvifen.MMS.Entities.Common
{
    [Serializable]
    public class NameValueParameter
    {
        public string parameterName { get; set; }
        public string parameterValue { get; set; }
    }

    public class LogEntry
    {
        public string ClientName { get; set; }
        public string EventId { get; set; }
        public int ServiceId { get; set; }
        public string TransactionId { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public Severity Severity { get; set; }
        public string MethodName { get; set; }
        public string StackTrace { get; set; }
        public string Category { get; set; }
        public Collection<NameValueParameter> DataIdentifiers { get; set; }
    }
}
