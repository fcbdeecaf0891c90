using System;
using MarsFramework.Helpers;
using MarsFramework.Interfaces;

namespace MarsFramework.Framework
{
    /// <summary>
    /// The event that a header carries through a service call: the performance fields that
    /// EventManager stamps, with the class, service and MMS event of MMSMarsEvent.
    /// </summary>
    [Serializable]
    public class MarsEvent : MMSMarsEvent, IEvent
    {
        public string EventID { get; set; }
        public string TransactionID { get; set; }
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public int ModeID { get; set; }
        public int ServiceID { get; set; }
        public int ClientID { get; set; }
        public string ClientName { get; set; }
        public IEvent ParentEvent { get; set; }
        public string EventDetails { get; set; }
        public string OriginIPAddress { get; set; }
        public string StatusCode { get; set; }
    }
}
