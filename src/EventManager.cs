/*
 * Static helpers that move an IEvent through its lifecycle. Initialization stamps a new GUID event
 * id, the transaction id, the local start time and mode NEW. Finalization stamps the end time and
 * a closing mode, and PersistEvent hands the event to MARSLogging. The longer IntializeEvent
 * overloads chain: the five-argument form calls the four-argument form, which calls the
 * two-argument form, and each layer adds database lookups of service and client ids. Every method
 * changes and returns the same instance it was given. Callers are expected to initialize, then
 * finalize, then persist.
 */
using System;
using System.Linq;
using MarsFramework.Interfaces;
using MarsFramework.Logging;
using MarsFramework.Framework;
using MarsFramework.Security.DataEntity.Performance;
using Mode = MarsFramework.Framework.Mode;

namespace MarsFramework
{
    [Serializable]
    public static class EventManager
    {
        /// <summary>
        /// Sets a new event id, the transaction id and the start time, and puts the event in the new mode
        /// </summary>
        public static IEvent IntializeEvent(IEvent iEvent, String transactionId)
        {
            // The catch rethrows with a bare throw, which keeps the stack trace. Any failure, such
            // as a null iEvent, therefore reaches the caller unchanged.
            try
            {
                //setting defaults that should be common for any event area
                iEvent.EventID = Guid.NewGuid().ToString();
                iEvent.TransactionID = transactionId;
                // DateTime.Now is local time, and FinalizeEvent uses the same clock, so the end
                // time minus the start time gives the duration.
                iEvent.StartDateTime = DateTime.Now;
                iEvent = EventManager.SetEventMode(iEvent, Framework.Mode.NEW);
            }
            catch (Exception)
            {
                throw;
            }
            return iEvent;
        }
        /// <summary>
        ///  Setting defaults that should be common for any event area
        /// </summary>
        public static IEvent IntializeEvent(IEvent iEvent, String transactionId, String serviceCode, String applicationName)
        {
            try
            {
                //setting defaults that should be common for any event area
                EventManager.IntializeEvent(iEvent, transactionId);

                // A new context is opened for each call and disposed by the using block when the
                // lookup finishes.
                using (var performanceEntities = new MARSPerformanceEntities())
                {
                    performanceEntities.ContextOptions.LazyLoadingEnabled = true;
                    // A service matches only when both the code and the application name agree. If
                    // nothing matches, ServiceID keeps whatever value it already had.
                    var serviceData =  performanceEntities.Services.FirstOrDefault(s => s.ServiceCode == serviceCode && s.Application.ApplicationName == applicationName);
                    if (serviceData != null)
                    {
                        iEvent.ServiceID = serviceData.ServiceID;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return iEvent;
        }

        public static IEvent IntializeEvent(IEvent iEvent, String transactionId, String serviceCode, String applicationName, String clientName)
        {
            try
            {
                //setting defaults that should be common for any event area
                EventManager.IntializeEvent(iEvent, transactionId, serviceCode, applicationName);

                using (var performanceEntities = new MARSPerformanceEntities())
                {
                    performanceEntities.ContextOptions.LazyLoadingEnabled = true;

                    // A null or empty client name skips the lookup, so ClientID is left as it was.
                    if (!String.IsNullOrEmpty(clientName))
                    {
                        // Where and Select only build a deferred query, and the database is
                        // queried at FirstOrDefault.
                        var clientData = performanceEntities.Clients.Where(i => i.ClientName.Equals(clientName)).Select(i => i.ClientID);
                        if (clientData != null)
                        {
                            // When no client has this name, FirstOrDefault yields the default of
                            // ClientID's type, which replaces any earlier ClientID.
                            iEvent.ClientID = clientData.FirstOrDefault();
                        }
                    }
                }
                
                // The name is stored even when the lookup was skipped or found nothing.
                iEvent.ClientName = clientName;

            }
            catch (Exception)
            {
                throw;
            }
            return iEvent;
        }

        /// <summary>
        /// Initialize events with the parent event - this will set the parent event as well
        /// </summary>
        public static IEvent InitializeEventFromParent(IEvent iEvent, IEvent parentEvent)
        {
            try
            {
                //setting defaults that should be common for any event area
                iEvent.EventID = Guid.NewGuid().ToString();
                // The child shares the parent's transaction id and holds a reference to the
                // parent, which links the two events. No service or client lookup is done on this
                // path.
                iEvent.TransactionID = parentEvent.TransactionID;
                iEvent.ParentEvent = parentEvent;
                iEvent.StartDateTime = DateTime.Now;
                iEvent = EventManager.SetEventMode(iEvent, Framework.Mode.NEW);
            }
            catch (Exception)
            {
                throw;
            }
            return iEvent;
        }

        public static IEvent SetEventMode(IEvent iEvent, Mode mode)
        {
            try
            {
                // The enum is stored as its underlying integer.
                iEvent.ModeID = (int)mode;
            }
            catch (Exception)
            {
                throw;
            }
            return iEvent;
        }

        public static IEvent FinalizeEvent(IEvent iEvent)
        {
            try
            {
                iEvent.EndDateTime = DateTime.Now;
                iEvent = EventManager.SetEventMode(iEvent, Framework.Mode.COMPLETE);
            }
            catch (Exception)
            {
                throw;
            }
            return iEvent;
        }

        /// <summary>
        /// Lets the caller close the event with a mode other than COMPLETE.
        /// </summary>
        public static IEvent FinalizeEvent(IEvent iEvent, Mode mode)
        {
            try
            {
                iEvent.EndDateTime = DateTime.Now;
                iEvent = EventManager.SetEventMode(iEvent, mode);
            }
            catch (Exception)
            {
                throw;
            }
            return iEvent;
        }

        public static void PersistEvent(IEvent iEvent)
        {
            try
            {
                // The whole event is passed on, and any exception from logging is rethrown.
                MARSLogging.MakeLogEntry(iEvent);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
