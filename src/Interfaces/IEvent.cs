using System;

namespace MarsFramework.Interfaces
{
    /// <summary>
    /// A performance event as EventManager stamps it and MARSLogging persists it, with the service
    /// call that raised it.
    /// </summary>
    public interface IEvent
    {
        string EventID { get; set; }
        string TransactionID { get; set; }
        DateTime StartDateTime { get; set; }
        DateTime EndDateTime { get; set; }
        int ModeID { get; set; }
        int ServiceID { get; set; }
        int ClientID { get; set; }
        string ClientName { get; set; }
        IEvent ParentEvent { get; set; }
        string EventDetails { get; set; }
        string OriginIPAddress { get; set; }
        Obvifen.MMS.Entities.Performance.MMSEvent mmsEvent { get; set; }
        string ClassName { get; set; }
        string ServiceName { get; set; }
    }
}
