// Stand-in for the maker's shared assembly Obvifen.MMS.Entities (not to be had): the performance
// event, its severity and the log entry that MarsFramework posts to the event service.
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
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
    [DataContract]
    public class MMSEvent : IEvent
    {
        [DataMember]
        public string ClientName { get; set; }
        [DataMember]
        public string EventID { get; set; }
        [DataMember]
        public int ServiceID { get; set; }
        [DataMember]
        public string TransactionID { get; set; }
        [DataMember]
        public string TrackingIPAddress { get; set; }
    }
}

namespace Obvifen.MMS.Entities.Common
{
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
