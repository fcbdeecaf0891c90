// Stand-in for Enterprise Library Logging (not served): Logger.Write hands a LogEntry to every trace
// listener that the loggingConfiguration section names for one of the entry's categories:
//   <loggingConfiguration>
//     <formatters><add name="Text" type="...Formatters.TextFormatter, ..." template="Id: {keyvalue(EventID)}"/></formatters>
//     <listeners><add name="Database" type="Namespace.Listener, Assembly" StoredProcedureName="..." formatter="Text"/></listeners>
//     <categorySources><add name="General" listeners="Database"/></categorySources>
//   </loggingConfiguration>
// A listener's formatter attribute names its Formatter; attributes other than name, type and formatter
// go to the listener's Attributes.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using Microsoft.Practices.EnterpriseLibrary.Logging.Formatters;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public class LogEntry
    {
        private static readonly Process CurrentProcess = Process.GetCurrentProcess();

        /// <summary>
        /// Unlike Enterprise Library, which fills them itself, this stub leaves MachineName and
        /// AppDomainName null and puts the managed thread id in Win32ThreadId.
        /// </summary>
        public LogEntry()
        {
            TimeStamp = DateTime.UtcNow;
            Severity = TraceEventType.Information;
            ProcessId = CurrentProcess.Id.ToString();
            ProcessName = CurrentProcess.ProcessName;
            ManagedThreadName = Thread.CurrentThread.Name;
            Win32ThreadId = Thread.CurrentThread.ManagedThreadId.ToString();
        }

        public IDictionary<string, object> ExtendedProperties { get; } = new Dictionary<string, object>();
        public ICollection<string> Categories { get; } = new List<string>();
        public int EventId { get; set; }
        public int Priority { get; set; }
        public TraceEventType Severity { get; set; }
        public string Message { get; set; }
        public string Title { get; set; }
        public DateTime TimeStamp { get; set; }
        public string MachineName { get; set; }
        public string AppDomainName { get; set; }
        public string ProcessId { get; set; }
        public string ProcessName { get; set; }
        public string ManagedThreadName { get; set; }
        public string Win32ThreadId { get; set; }
    }

    public static class Logger
    {
        private static readonly Lazy<Dictionary<string, List<TraceListener>>> Routes =
            new Lazy<Dictionary<string, List<TraceListener>>>(() =>
                (Dictionary<string, List<TraceListener>>)ConfigurationManager.GetSection("loggingConfiguration")
                ?? new Dictionary<string, List<TraceListener>>());

        /// <summary>
        /// No filters or special sources run here: a category with no route is skipped, and a
        /// listener named by two of the entry's categories gets it twice, where Enterprise Library
        /// writes to each listener once.
        /// </summary>
        public static void Write(LogEntry log)
        {
            foreach (string category in log.Categories)
            {
                List<TraceListener> listeners;
                if (Routes.Value.TryGetValue(category, out listeners))
                    foreach (TraceListener listener in listeners)
                        listener.TraceData(new TraceEventCache(), category, log.Severity, log.EventId, log);
            }
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Logging.Configuration
{
    public class CustomTraceListenerData
    {
    }

    /// <summary>
    /// Reads the loggingConfiguration section into category name -> listeners.
    /// </summary>
    public class LoggingSettings : IConfigurationSectionHandler
    {
        public object Create(object parent, object configContext, XmlNode section)
        {
            var formatters = new Dictionary<string, ILogFormatter>();
            foreach (XmlElement add in section.SelectNodes("formatters/add"))
                formatters.Add(add.GetAttribute("name"), (ILogFormatter)Activator.CreateInstance(Type.GetType(add.GetAttribute("type"), true), add.GetAttribute("template")));
            var listeners = new Dictionary<string, TraceListener>();
            foreach (XmlElement add in section.SelectNodes("listeners/add"))
            {
                var listener = (TraceListener)Activator.CreateInstance(Type.GetType(add.GetAttribute("type"), true));
                listener.Name = add.GetAttribute("name");
                foreach (XmlAttribute attribute in add.Attributes)
                    if (attribute.Name == "formatter")
                        ((CustomTraceListener)listener).Formatter = formatters[attribute.Value];
                    else if (attribute.Name != "name" && attribute.Name != "type")
                        listener.Attributes.Add(attribute.Name, attribute.Value);
                listeners.Add(listener.Name, listener);
            }
            var routes = new Dictionary<string, List<TraceListener>>();
            foreach (XmlElement add in section.SelectNodes("categorySources/add"))
                routes.Add(add.GetAttribute("name"), add.GetAttribute("listeners").Split(',').Select(n => listeners[n.Trim()]).ToList());
            return routes;
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Logging.Formatters
{
    public interface ILogFormatter
    {
        string Format(LogEntry log);
    }

    /// <summary>
    /// Writes an entry as its template, with each {keyvalue(Name)} token replaced by the entry's
    /// extended property Name (empty where the entry has none).
    /// </summary>
    public class TextFormatter : ILogFormatter
    {
        private static readonly Regex KeyValue = new Regex(@"\{keyvalue\(([^)]*)\)\}");
        private readonly string template;

        public TextFormatter(string template)
        {
            this.template = template;
        }

        /// <summary>
        /// Only {keyvalue(...)} tokens are replaced; other Enterprise Library tokens, such as
        /// {message} or {timestamp}, stay in the text as written.
        /// </summary>
        public string Format(LogEntry log)
        {
            return KeyValue.Replace(template, token =>
            {
                object value;
                return log.ExtendedProperties.TryGetValue(token.Groups[1].Value, out value) && value != null ? value.ToString() : string.Empty;
            });
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners
{
    public abstract class CustomTraceListener : TraceListener
    {
        public ILogFormatter Formatter { get; set; }
    }
}
