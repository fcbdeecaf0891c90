// Stand-in for the event service that EventServiceUrl names (a server that can't be had here): an HTTP
// listener on 127.0.0.1 that answers every POST (api/Logs, api/Events) with 200 and keeps what it
// receives. Run as a program it prints each request as it arrives: EventServiceStandIn.exe [prefix]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;

namespace EventServiceStandIn
{
    public class EventService : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly List<string> received = new List<string>();

        public EventService(string prefix)
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public event Action<string> Arrived;

        /// <summary>
        /// Each request as "POST /api/Logs {json}", in the order of arrival.
        /// </summary>
        public string[] Received
        {
            get { lock (received) return received.ToArray(); }
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                string body;
                using (var reader = new StreamReader(context.Request.InputStream))
                    body = reader.ReadToEnd();
                string entry = context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + " " + body;
                lock (received)
                    received.Add(entry);
                Arrived?.Invoke(entry);
                context.Response.StatusCode = 200;
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:5071/";
            using (var service = new EventService(prefix))
            {
                service.Arrived += Console.WriteLine;
                Console.WriteLine("Event service listening on " + prefix);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
