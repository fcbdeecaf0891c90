/*
 * Builds a single line of text from an exception for use in log messages. It also declares a
 * serializable holder that pairs a performance event with a class name and a service name.
 */
using System;
using System.ServiceModel;
using Obvifen.MMS.Entities.Performance;
using System.Net.Http;

namespace MarsFramework.Helpers
{
    [Serializable]
    public class MMSMarsEvent
    {
        public Obvifen.MMS.Entities.Performance.MMSEvent mmsEvent { get; set; }
        public string ClassName { get; set; }
        public string ServiceName { get; set; }
    }    

    public static class CommonUtility
    {
        public static string PopulateExceptionMessage(Exception ex)
        {
            string strExMessage = string.Empty;

            try
            {
                if (ex != null)
                {
                    // With an outer message "Timeout" and an inner message "Socket closed", the
                    // result is "Timeout | Socket closed". Without an inner exception, only the
                    // outer message is used, and a null exception gives an empty string. Only the
                    // first inner exception is read.
                    strExMessage = (ex.Message != null) ? ((ex.InnerException != null) ? (ex.Message + " | " + ((ex.InnerException.Message != null) ? ex.InnerException.Message : string.Empty)) :ex.Message) : string.Empty;                    
                }
            }
            catch
            {
                throw;
            }

            return strExMessage;
        }

    }
}
