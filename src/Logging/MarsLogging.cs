/*
 * Builds and writes structured log entries through the Enterprise Library Logger. Each of the
 * three MakeLogEntry overloads reads identifiers from an IEvent into a new LogEntry's
 * ExtendedProperties, then calls Logger.Write. The first two write to the "General" category with
 * priority 6, carrying either exception text or a request/reply message. The third writes the
 * event's own record to the "Event" category. Any exception raised while building or writing an
 * entry is swallowed by an empty catch, so a failed entry is dropped without notice.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using MarsFramework.Interfaces;

namespace MarsFramework.Logging
{
    public static class MARSLogging
    {
        /// <summary>
        /// Makes the log entry.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="marsEvent">The mars event.</param>
        /// <param name="exception">The exception.</param>
        /// <param name="appDomainName">Name of the app domain.</param>
        /// <param name="severity">The severity.</param>
        public static void MakeLogEntry(string title, IEvent marsEvent, Exception exception, string appDomainName, string severity)
        {
            // Created outside the try; they collect the stack trace and the message text for the
            // exception overload.
            StringBuilder sbStackTrace = new StringBuilder();
            StringBuilder exceptionMsg = new StringBuilder();

            try
            {
                string strSeverity;

                // A null or empty severity becomes "Information", while a value such as "Error" is
                // kept unchanged.
                if (string.IsNullOrEmpty(severity))
                    strSeverity = "Information";
                else
                    strSeverity = severity;

                LogEntry log = new LogEntry();
                // marsEvent is dereferenced without a check, so a null event throws here and the
                // catch drops the whole entry.
                log.ExtendedProperties.Add("TransactionID", marsEvent.TransactionID);

                StackTrace t = new StackTrace(true);
                // Frame 0 is this method, so frame 1 is the caller, and the caller's name is
                // recorded rather than "MakeLogEntry".
                string strMethodName = t.GetFrame(1).GetMethod().Name;
                log.ExtendedProperties.Add("MethodName", strMethodName);

                // With no exception, both the StackTrace property and the entry's Message end up
                // as empty strings.
                sbStackTrace.Append(exception != null ? exception.StackTrace : string.Empty);
                if (exception != null)
                {
                    exceptionMsg.Append(exception.Message);
                    // The message is the outer exception's Message, then " | ", then the inner
                    // exception's ToString(), which includes its type, message, stack and any
                    // deeper inner exceptions.
                    if (exception.InnerException != null)
                    {
                        exceptionMsg.Append(" | ");
                        exceptionMsg.Append(exception.InnerException.ToString());
                    }
                }

                // A new Guid is generated on every call, so each entry gets its own trace id.
                Guid MethodTraceId = Guid.NewGuid();

                log.ExtendedProperties.Add("MethodTraceId", MethodTraceId);
                log.ExtendedProperties.Add("ServiceID", marsEvent.ServiceID);
                log.ExtendedProperties.Add("ClientName", marsEvent.ClientName != null ? marsEvent.ClientName : String.Empty);
                log.ExtendedProperties.Add("Severity", strSeverity);
                log.ExtendedProperties.Add("StackTrace", sbStackTrace.ToString());
                log.ExtendedProperties.Add("EventID", marsEvent.EventID);
                
                // Priority is always 6, whatever the severity; severity is carried only as an
                // extended property.
                log.Priority = 6;
                log.Message = exceptionMsg.ToString();
                log.Title = title;
                log.AppDomainName = appDomainName;
                log.MachineName = Environment.MachineName;
                log.Categories.Add("General");
                Logger.Write(log);
            }
            catch
            {
            }
        }


        /// <summary>
        /// Makes the log entry.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="marsEvent">The mars event.</param>
        /// <param name="appDomainName">Name of the app domain.</param>
        /// <param name="requestOrReplyMessage">The request or reply message.</param>
        /// <param name="severity">The severity.</param>
        public static void MakeLogEntry(string title, IEvent marsEvent, string appDomainName, string requestOrReplyMessage, string severity)
        {
            // Unlike the exception overload, no StackTrace property is added, and the caller's
            // request or reply text becomes the Message unchanged.
            string strSeverity = string.Empty;
            try
            {

                if (string.IsNullOrEmpty(severity))
                    strSeverity = "Information";
                else
                    strSeverity = severity;

                LogEntry log = new LogEntry();
                log.ExtendedProperties.Add("TransactionID", marsEvent.TransactionID);

                StackTrace t = new StackTrace(true);
                // As in the first overload, frame 1 gives the name of the method that called
                // MakeLogEntry.
                string strMethodName = t.GetFrame(1).GetMethod().Name;
                log.ExtendedProperties.Add("MethodName", strMethodName);

                Guid MethodTraceId = Guid.NewGuid();

                log.ExtendedProperties.Add("MethodTraceId", MethodTraceId);
                log.ExtendedProperties.Add("ServiceID", marsEvent.ServiceID);
                log.ExtendedProperties.Add("ClientName", marsEvent.ClientName != null ? marsEvent.ClientName : String.Empty);
                log.ExtendedProperties.Add("Severity", strSeverity);
                log.ExtendedProperties.Add("EventID", marsEvent.EventID);

                log.Priority = 6;
                log.Message = requestOrReplyMessage;
                log.Title = title;
                log.AppDomainName = appDomainName;
                log.MachineName = Environment.MachineName;
                log.Categories.Add("General");
                Logger.Write(log);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Makes the log entry for MARS Event.
        /// </summary>
        /// <param name="marsEvent">The mars event.</param>
        public static void MakeLogEntry(IEvent marsEvent)
        {

            try
            {
                // Sets no title, priority, severity or machine name; only event fields and the
                // "Event" category are filled in.
                LogEntry log = new LogEntry();
                log.ExtendedProperties.Add("EventID", marsEvent.EventID);
                log.ExtendedProperties.Add("TransactionID", marsEvent.TransactionID);
                log.ExtendedProperties.Add("ServiceID", marsEvent.ServiceID);
                // Dates use a 12-hour clock with milliseconds and an AM/PM marker, so the hour
                // alone does not tell morning from afternoon.
                log.ExtendedProperties.Add("StartDate", marsEvent.StartDateTime.ToString("MM/dd/yyyy hh:mm:ss.fff tt"));
                log.ExtendedProperties.Add("EndDate", marsEvent.EndDateTime.ToString("MM/dd/yyyy hh:mm:ss.fff tt"));
                // EnteredDate is the local time at which the entry is built, not a value taken
                // from the event.
                log.ExtendedProperties.Add("EnteredDate", DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt"));
                log.ExtendedProperties.Add("ModeID", marsEvent.ModeID);
                // An event with no parent records an empty string as its parent ID.
                log.ExtendedProperties.Add("EventParentID", marsEvent.ParentEvent != null ? marsEvent.ParentEvent.EventID : string.Empty);
                log.ExtendedProperties.Add("ClientName", marsEvent.ClientName != null ? marsEvent.ClientName : String.Empty);
                log.ExtendedProperties.Add("EventDetails", marsEvent.EventDetails != null ? marsEvent.EventDetails : string.Empty);
                log.ExtendedProperties.Add("OriginIPAddress", marsEvent.OriginIPAddress != null ? marsEvent.OriginIPAddress : string.Empty);
                // Casts to the concrete MarsEvent; any other IEvent implementation throws
                // InvalidCastException here, and the catch drops the entry.
                log.ExtendedProperties.Add("StatusCode", ((MarsFramework.Framework.MarsEvent)marsEvent).StatusCode != null ? ((MarsFramework.Framework.MarsEvent)marsEvent).StatusCode : string.Empty);
                log.Categories.Add("Event");
                Logger.Write(log);
            }
            catch
            {
            }
        }        
    }
}
