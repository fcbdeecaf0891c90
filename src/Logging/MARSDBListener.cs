/*
 * An Enterprise Library trace listener that writes LogEntry objects to a database through a stored
 * procedure named by the listener's StoredProcedureName attribute. The Database is resolved once
 * in the constructor. TraceData applies the filter and then routes the data. A LogEntry has the
 * procedure name loaded and checked, its parameters built, and the procedure run, which yields an
 * output LogId. Strings go to Write, which discards them, and any other object goes to the base
 * class. The storedProcName field is written by TraceData and read by the later steps, so it must
 * be set before they run.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Microsoft.Practices.EnterpriseLibrary.Logging.TraceListeners;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;
using System.Globalization;

namespace MarsFramework.Logging
{
    /// <summary>
    /// Custom trace listener that writes log entries to the database through a stored procedure.
    /// </summary>
    /// <remarks>
    /// The listener uses the default configured database instance.
    /// 
    /// The "StoredProcedureName" attribute of the "Custom Trace Listener" names the stored procedure
    /// that writes the log entry. String data is not logged.
    /// </remarks>
    [ConfigurationElementType(typeof(CustomTraceListenerData))]
    public class MARSDBListener : CustomTraceListener
    {
        /// <summary>
        /// Resolved once and reused for every entry this instance writes.
        /// </summary>
        Database database;
        /// <summary>
        /// Refreshed on each LogEntry, and read afterwards by ValidateParameters and by command
        /// building.
        /// </summary>
        string storedProcName = String.Empty;

        public MARSDBListener()
            : base()
        {
            // Gets the default Database registered in the Enterprise Library container.
            database = EnterpriseLibraryContainer.Current.GetInstance<Database>();
        }

        /// <summary>
        /// overriding the TraceData method to wrire customized log entity into the Database.
        /// </summary>
        /// <param name="eventCache">TraceEventCache</param>
        /// <param name="source">trace source</param>
        /// <param name="eventType">Indicates trace event type</param>
        /// <param name="id">id</param>
        /// <param name="data">object to be logged</param>
        public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data)
        {
            // A null Filter lets everything through. Otherwise the data object is passed to
            // ShouldTrace so that filtering can inspect it.
            if (Filter == null || Filter.ShouldTrace(eventCache, source, eventType, id, null, null, data, null))
            {
                if (data is LogEntry)
                {
                    LogEntry logEntry = data as LogEntry;
                    // Read before validation, because validation checks this value.
                    storedProcName = Attributes["StoredProcedureName"].ToString();
                    // An entry is dropped silently when no procedure name is configured.
                    if (ValidateParameters(logEntry))
                        ExecuteStoredProcedure(logEntry, source);
                }
                else if (data is string)
                {
                    // Strings are sent to Write, which does nothing, so they are never stored.
                    Write(data as string);
                }
                else
                {
                    // The base implementation writes through Write and WriteLine, which do nothing
                    // in this class.
                    base.TraceData(eventCache, source, eventType, id, data);
                }
            }
        }

        private bool ValidateParameters(LogEntry logEntry)
        {
            // Only the procedure name is checked; the entry's own fields are not.
            bool isValid = true;

            if ((storedProcName == null) || (storedProcName.Length == 0))
            {
                return false;
            }
            return isValid;
        }

        private void ExecuteStoredProcedure(LogEntry logEntry, string source)
        {
            // The source argument is not used, and the Database resolved in the constructor is
            // passed in.
            ExecuteWriteLogStoredProcedure(logEntry, database);
        }

        int ExecuteWriteLogStoredProcedure(LogEntry logEntry, Database db)
        {
            DbCommand command = db.GetStoredProcCommand(storedProcName);
            db.AddInParameter(command, "eventID", DbType.Int32, logEntry.EventId);
            db.AddInParameter(command, "priority", DbType.Int32, logEntry.Priority);
            // The declared sizes differ by field, for example 32 for severity and machine name and
            // 256 for title.
            db.AddParameter(command, "severity", DbType.String, 32, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Default, logEntry.Severity.ToString());
            db.AddParameter(command, "title", DbType.String, 256, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Default, logEntry.Title);
            db.AddInParameter(command, "timestamp", DbType.DateTime, logEntry.TimeStamp);
            db.AddParameter(command, "machineName", DbType.String, 32, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Default, logEntry.MachineName);
            db.AddParameter(command, "AppDomainName", DbType.String, 512, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Default, logEntry.AppDomainName);
            db.AddParameter(command, "ProcessID", DbType.String, 256, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Default, logEntry.ProcessId);
            db.AddParameter(command, "ProcessName", DbType.String, 512, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Default, logEntry.ProcessName);
            db.AddParameter(command, "ThreadName", DbType.String, 512, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Default, logEntry.ManagedThreadName);
            db.AddParameter(command, "Win32ThreadId", DbType.String, 128, ParameterDirection.Input, false, 0, 0, null, DataRowVersion.Default, logEntry.Win32ThreadId);
            // No size is declared for the message, so its length is left for the provider to
            // infer.
            db.AddParameter(command, "message", DbType.String, ParameterDirection.Input, null, DataRowVersion.Default, logEntry.Message);
            
            // The configured Formatter produces the formatted text. Without one, the raw message
            // is sent in both parameters.
            if (Formatter != null)
                db.AddInParameter(command, "formattedmessage", DbType.String, Formatter.Format(logEntry));
            else
                db.AddInParameter(command, "formattedmessage", DbType.String, logEntry.Message);
            
            // Added last on purpose, because the return value is read from the last parameter.
            db.AddOutParameter(command, "LogId", DbType.Int32, 4);
            db.ExecuteNonQuery(command);
            // This index depends on LogId being the last parameter, so adding a parameter after it
            // would read the wrong value. If the procedure leaves LogId unset, the value is DBNull
            // and Convert.ToInt32 throws.
            int logId = Convert.ToInt32(command.Parameters[command.Parameters.Count - 1].Value, CultureInfo.InvariantCulture);
            // ExecuteStoredProcedure ignores this id.
            return logId;
        }

       /// <summary>
       /// Strings and base-class text output end here and are never written anywhere.
       /// </summary>
       public override void Write(string message)
        {
            // Nothing, request is only routed but not logged

         }

       public override void WriteLine(string message)
       {
           // Nothing, request is only routed but not logged
       }
                
    }
}
