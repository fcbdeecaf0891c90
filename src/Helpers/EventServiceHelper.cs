/*
 * Sends log entries and events to an HTTP event service whose base address comes from the
 * EventServiceUrl app setting. Each public MakeLogEntry overload reads the name of the method that
 * called it from the stack and passes that name on to a private overload. Object payloads are
 * first serialized to XML and then logged as message text. ConvertToLogEntry copies the
 * identifiers from the event and fills in the title, message, severity and method name, and
 * InvokeHttpCall posts the result as JSON to api/Logs, while CreateEvent posts an event to
 * api/Events. Posts start without being awaited, so callers return before the service answers.
 */
using System;
using System.Diagnostics;
using System.Net.Http;
using Obvifen.MMS.Entities.Common;
using Obvifen.MMS.Entities.Performance;
using Obvifen.MMS.Entities.Performance.Interfaces;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Xml.Serialization;
using System.IO;

namespace MarsFramework.Helpers
{
    public class EventServiceHelper
    {

        #region Public Methods
        /// <summary>
        /// Logs an object payload. When objectToSerialize is null, the chain below ends without
        /// posting anything; otherwise the object becomes XML text and is logged like a request or
        /// reply message.
        /// </summary>
        public static void MakeLogEntry(string title, IEvent marsEvent
            , string appDomainName
            , object objectToSerialize
            , Severity severity)
        {
            string stackTraceMethod = null;
            try
            {
                // Frame 0 is this method and frame 1 is its caller, so if a method named SaveOrder
                // calls MakeLogEntry, MethodName becomes SaveOrder. With only one frame, the name
                // stays null.
                StackTrace stInfo = new StackTrace(true);
                if (stInfo.FrameCount > 1)
                    stackTraceMethod = stInfo.GetFrame(1).GetMethod().Name;

                MakeLogEntry(title, marsEvent, appDomainName, objectToSerialize, stackTraceMethod, severity);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Works like the object overload above, but also attaches the given data identifiers to
        /// the entry.
        /// </summary>
        public static void MakeLogEntry(string title, IEvent marsEvent
            , string appDomainName, object objectToSerialize
            , Severity severity
            , Collection<NameValueParameter> dataIdentifiers)
        {
            string stackTraceMethod = null;
            try
            {
                StackTrace stInfo = new StackTrace(true);
                if (stInfo.FrameCount > 1)
                    stackTraceMethod = stInfo.GetFrame(1).GetMethod().Name;

                MakeLogEntry(title, marsEvent, appDomainName, objectToSerialize, stackTraceMethod, severity, dataIdentifiers);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Logs an exception: its message text and stack trace go into the entry in place of a
        /// payload.
        /// </summary>
        public static void MakeLogEntry(string title, IEvent marsEvent
            , Exception exception
            , string appDomainName
            , Severity severity)
        {
            string stackTraceMethod = null;
            try
            {
                StackTrace stInfo = new StackTrace(true);
                if (stInfo.FrameCount > 1)
                    stackTraceMethod = stInfo.GetFrame(1).GetMethod().Name;

                MakeLogEntry(title, marsEvent, exception, appDomainName, stackTraceMethod, severity);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Logs ready-made text. A string argument binds to this overload rather than the object
        /// one because string is the more specific parameter type.
        /// </summary>
        public static void MakeLogEntry(string title, IEvent marsEvent
            , string appDomainName
            , string requestOrReplyMessage
            , Severity severity)
        {
            string stackTraceMethod = null;
            try
            {
                StackTrace stInfo = new StackTrace(true);
                if (stInfo.FrameCount > 1)
                    stackTraceMethod = stInfo.GetFrame(1).GetMethod().Name;

                MakeLogEntry(title, marsEvent, appDomainName, requestOrReplyMessage, stackTraceMethod, severity);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Text variant that also carries data identifiers through to the entry.
        /// </summary>
        public static void MakeLogEntry(string title, IEvent marsEvent
            , string appDomainName
            , string requestOrReplyMessage
            , Severity severity
            , Collection<NameValueParameter> dataIdentifiers)
        {
            string stackTraceMethod = null;
            try
            {
                StackTrace stInfo = new StackTrace(true);
                if (stInfo.FrameCount > 1)
                    stackTraceMethod = stInfo.GetFrame(1).GetMethod().Name;

                MakeLogEntry(title, marsEvent, appDomainName, requestOrReplyMessage, stackTraceMethod, severity, dataIdentifiers);
            }
            catch
            {
                throw;
            }
        }

        private static void MakeLogEntry(string title, IEvent marsEvent
            , string appDomainName
            , object objectToSerialize
            , string stackTraceMethod
            , Severity severity)
        {
            try
            {
                // A null payload stops here, so no entry is sent at all.
                if (objectToSerialize != null)
                {
                    string serializeOutput = SerializeObject(objectToSerialize);
                    // serializeOutput is typed string, so this call resolves to the private string
                    // overload below and does not call back into this one.
                    MakeLogEntry(title, marsEvent, appDomainName, serializeOutput, stackTraceMethod, severity);
                }
            }
            catch
            {
                throw;
            }
        }

        private static void MakeLogEntry(string title, IEvent marsEvent
            , string appDomainName
            , object objectToSerialize
            , string stackTraceMethod
            , Severity severity
            , Collection<NameValueParameter> dataIdentifiers)
        {
            try
            {
                if (objectToSerialize != null)
                {
                    string serializeOutput = SerializeObject(objectToSerialize);
                    // This also resolves to the private string overload, in this case the one that
                    // takes data identifiers.
                    MakeLogEntry(title, marsEvent, appDomainName, serializeOutput, stackTraceMethod, severity, dataIdentifiers);
                }
            }
            catch
            {
                throw;
            }
        }

        private static void MakeLogEntry(string title, IEvent marsEvent
            , Exception exception
            , string appDomainName
            , string stackTraceMethod
            , Severity severity)
        {
            try
            {
                LogEntry logEntry = ConvertToLogEntry(title, marsEvent, exception, appDomainName, stackTraceMethod, severity);
                // api/Logs is a relative path, resolved against the EventServiceUrl base address
                // that InvokeHttpCall sets.
                InvokeHttpCall("api/Logs", logEntry);

            }
            catch
            {
                throw;
            }
        }

        private static void MakeLogEntry(string title, IEvent marsEvent
            , string appDomainName
            , string requestOrReplyMessage
            , string stackTraceMethod
            , Severity severity)
        {
            try
            {
                LogEntry logEntry = ConvertToLogEntry(title, marsEvent, appDomainName, requestOrReplyMessage, stackTraceMethod, severity);
                InvokeHttpCall("api/Logs", logEntry);
            }
            catch
            {
                throw;
            }
        }

        private static void MakeLogEntry(string title, IEvent marsEvent
            , string appDomainName
            , string requestOrReplyMessage
            , string stackTraceMethod
            , Severity severity
            , Collection<NameValueParameter> dataIdentifiers)
        {
            try
            {
                LogEntry logEntry = ConvertToLogEntry(title, marsEvent, appDomainName, requestOrReplyMessage, stackTraceMethod, severity, dataIdentifiers);
                InvokeHttpCall("api/Logs", logEntry);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Posts the event itself, not a log entry, to the api/Events path of the same service.
        /// </summary>
        public static void CreateEvent(MMSEvent marsEvent)
        {
            try
            {
                InvokeHttpCall("api/Events", marsEvent);
            }
            catch
            {
                throw;
            }
        }

        private static LogEntry ConvertToLogEntry(string title, IEvent marsEvent
            , Exception exception
            , string appDomainName
            , string stackTraceMethod
            , Severity severity)
        {
            LogEntry logEntry = null;
            try
            {
                logEntry = new LogEntry();
                // Without an event, the client, event, service and transaction ids keep their
                // LogEntry defaults.
                if (marsEvent != null)
                {
                    logEntry.ClientName = marsEvent.ClientName;
                    logEntry.EventId = marsEvent.EventID;
                    logEntry.ServiceId = marsEvent.ServiceID;
                    logEntry.TransactionId = marsEvent.TransactionID;
                }

                logEntry.Title = title;
                // Joins the outer message and the first inner exception message through
                // CommonUtility.PopulateExceptionMessage.
                logEntry.Message = CommonUtility.PopulateExceptionMessage(exception);
                logEntry.Severity = severity;
                logEntry.MethodName = stackTraceMethod;
                logEntry.StackTrace = exception.StackTrace;
                // Each entry built by the three converters is tagged with the category Log.
                logEntry.Category = "Log";
            }
            catch
            {
                throw;
            }
            return logEntry;
        }

        private static LogEntry ConvertToLogEntry(string title, IEvent marsEvent
            , string appDomainName
            , string requestOrReplyMessage
            , string stackTraceMethod
            , Severity severity)
        {
            LogEntry logEntry = null;
            try
            {
                logEntry = new LogEntry();
                if (marsEvent != null)
                {
                    logEntry.ClientName = marsEvent.ClientName;
                    logEntry.EventId = marsEvent.EventID;
                    logEntry.ServiceId = marsEvent.ServiceID;
                    logEntry.TransactionId = marsEvent.TransactionID;
                }
                logEntry.Title = title;
                // Null or empty text leaves Message unset.
                if (!String.IsNullOrEmpty(requestOrReplyMessage))
                {
                    // Caps the message at 200000 characters: a 250000-character reply keeps its
                    // first 200000, while a 199999-character one is kept whole.
                    logEntry.Message = requestOrReplyMessage.Length < 200000 ? requestOrReplyMessage : requestOrReplyMessage.Substring(0, 200000);
                }

                logEntry.Severity = severity;
                logEntry.MethodName = stackTraceMethod;
                logEntry.Category = "Log";
            }
            catch
            {
                throw;
            }
            return logEntry;
        }

        private static LogEntry ConvertToLogEntry(string title, IEvent marsEvent
            , string appDomainName
            , string requestOrReplyMessage
            , string stackTraceMethod
            , Severity severity
            , Collection<NameValueParameter> dataIdentifiers)
        {
            LogEntry logEntry = null;
            try
            {
                logEntry = new LogEntry();
                if (marsEvent != null)
                {
                    logEntry.ClientName = marsEvent.ClientName;
                    logEntry.EventId = marsEvent.EventID;
                    logEntry.ServiceId = marsEvent.ServiceID;
                    logEntry.TransactionId = marsEvent.TransactionID;
                }
                logEntry.Title = title;
                if (!String.IsNullOrEmpty(requestOrReplyMessage))
                {
                    logEntry.Message = requestOrReplyMessage.Length < 200000 ? requestOrReplyMessage : requestOrReplyMessage.Substring(0, 200000);
                }
                logEntry.Severity = severity;
                logEntry.MethodName = stackTraceMethod;
                logEntry.Category = "Log";
                // Only this converter sets DataIdentifiers, and it stores the collection reference
                // as given.
                logEntry.DataIdentifiers = dataIdentifiers;
            }
            catch
            {
                throw;
            }
            return logEntry;
        }

        /// <summary>
        /// Looks up the service code as an app setting key and converts the setting's value to an
        /// int.
        /// </summary>
        public static int GetServiceIdFromServiceCode(string serviceCode)
        {
            int serviceId = 0;
            try
            {
                // A null, empty or blank code returns 0 without any lookup. A missing key yields
                // null, which Convert.ToInt32 turns into 0, while non-numeric text throws a
                // FormatException.
                if (!String.IsNullOrWhiteSpace(serviceCode))
                    serviceId = Convert.ToInt32(ConfigurationManager.AppSettings[serviceCode]);
            }
            catch
            {
                throw;
            }

            return serviceId;
        }

        /// <summary>
        /// Returns XML text for the object, or an empty string for null.
        /// </summary>
        private static string SerializeObject(object objToSerialize)
        {
            XmlSerializer XML = null;
            StringWriter sw = null;
            XmlSerializerNamespaces xmlNamespaces = null;

            string requestMessage = String.Empty;
            try
            {
                if (objToSerialize != null)
                {
                    // The serializer is built for the runtime type, so a derived object is written
                    // with its own members, not only those of a declared base type.
                    XML = new XmlSerializer(objToSerialize.GetType());
                    xmlNamespaces = new XmlSerializerNamespaces();
                    // An empty prefix mapped to an empty namespace stops the serializer from
                    // adding the xsi and xsd namespace declarations to the root element.
                    xmlNamespaces.Add("", "");
                    sw = new StringWriter();
                    XML.Serialize(sw, objToSerialize, xmlNamespaces);
                    requestMessage = sw.ToString();

                    // The StringWriter output starts with a 39-character XML declaration followed
                    // by a newline. Skipping both leaves the text starting at the root element.
                    requestMessage = requestMessage.Substring(39 + Environment.NewLine.Length);
                }
            }
            catch
            {
                throw;
            }

            return requestMessage;
        }

        /// <summary>
        /// Public entry to the same XML serialization, returning the text without its declaration
        /// line.
        /// </summary>
        public static string GetRequestXml(object obj)
        {
            return SerializeObject(obj);
        }

        /// <summary>
        /// Posts o as JSON to apiPath under the configured event service. Any exception thrown
        /// while setting up the call is caught below and not passed to the caller.
        /// </summary>
        private static void InvokeHttpCall(string apiPath, object o)
        {
            try
            {
                string eventServiceUrl;
                // A new HttpClient is created for every call and disposed when its post ends.
                var httpClient = new HttpClient();
                // A missing EventServiceUrl setting becomes an empty string, so new Uri throws and
                // the empty catch drops the call without posting.
                eventServiceUrl = ConfigurationManager.AppSettings["EventServiceUrl"] !=
                    null
                    ? ConfigurationManager.AppSettings["EventServiceUrl"]
                    : string.Empty;
                httpClient.BaseAddress = new Uri(eventServiceUrl);

                // The post is not awaited, so the method returns at once. The continuation
                // disposes the client whether the post succeeds or fails, and any error from the
                // request stays inside the task.
                httpClient.PostAsJsonAsync(apiPath, o).ContinueWith(post => httpClient.Dispose());
            }
            catch
            {
            }
        }
        #endregion

    }
}
