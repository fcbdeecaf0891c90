using System;
using System.Configuration;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading;
using MarsFramework.Entities;
using MarsFramework.Interception;
using MarsFramework.Processors;

namespace MarsFramework.Example
{
    [ServiceContract]
    public interface IExampleService
    {
        [OperationContract]
        ServiceResponse Process(ServiceRequest request);
    }

    /// <summary>
    /// The service hands every request to RequestProcessor, which checks the account, its IP address
    /// and its role on ExampleService.Process before it runs the implementation.
    /// </summary>
    public class ExampleService : IExampleService
    {
        public ServiceResponse Process(ServiceRequest request)
        {
            using (var processor = new RequestProcessor(typeof(ExampleImplementation)))
            {
                return (ServiceResponse)processor.ProcessRequest(request);
            }
        }
    }

    /// <summary>
    /// The implementation class: it answers SUCCESS, the status a new response starts with.
    /// </summary>
    public class ExampleImplementation : ProcessorBase
    {
        public override Interfaces.IServiceResponse ProcessRequest(Interfaces.IServiceRequest request)
        {
            return new ServiceResponse { Header = request.Header };
        }
    }

    public class ExampleHostFactory : UnityServiceHostFactory
    {
        public ServiceHost CreateServiceHost(Type serviceType, Uri address)
        {
            return CreateServiceHost(serviceType, new[] { address });
        }
    }

    public static class Program
    {
        /// <summary>
        /// Usage: MarsFramework.Example.exe account password [applicationId clientId programId]
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: MarsFramework.Example.exe account password [applicationId clientId programId]");
                return 2;
            }

            var address = new Uri("http://127.0.0.1:" + ConfigurationManager.AppSettings["ServicePort"] + "/ExampleService");
            var host = new ExampleHostFactory().CreateServiceHost(typeof(ExampleService), address);
            host.AddServiceEndpoint(typeof(IExampleService), new BasicHttpBinding(), "");
            host.Open();
            try
            {
                var factory = new ChannelFactory<IExampleService>(new BasicHttpBinding(), new EndpointAddress(address));
                var request = new ServiceRequest
                {
                    Header = new Header
                    {
                        TransactionId = Guid.NewGuid().ToString(),
                        AccountAuth = new Member { AccountId = args[0], Password = args[1] },
                        Application = new ApplicationData
                        {
                            ApplicationIdentifier = args.Length > 2 ? args[2] : null,
                            ClientIdentifier = args.Length > 3 ? args[3] : null,
                            ProgramIdentifier = args.Length > 4 ? args[4] : null
                        }
                    }
                };
                ServiceResponse response = factory.CreateChannel().Process(request);
                factory.Close();
                Console.WriteLine("{0} {1}: {2} {3}", args[0], response.Status.StatusMessage, response.Status.StatusCode, string.Join(" ", response.Status.DetailedMessage));
            }
            finally
            {
                host.Close();
            }
            // RequestProcessor posts its log entries without waiting for them, and Mono's shutdown
            // waits for ever on a post still at work: let the thread pool finish them, then end.
            WaitForIdleThreadPool(TimeSpan.FromSeconds(10));
            Environment.Exit(0);
            return 0;
        }

        /// <summary>
        /// Waits, at most the limit, until no pool thread has been at work for half a second.
        /// </summary>
        private static void WaitForIdleThreadPool(TimeSpan limit)
        {
            int workers, ports, maxWorkers, maxPorts, idle = 0;
            ThreadPool.GetMaxThreads(out maxWorkers, out maxPorts);
            for (var watch = Stopwatch.StartNew(); idle < 5 && watch.Elapsed < limit; Thread.Sleep(100))
            {
                ThreadPool.GetAvailableThreads(out workers, out ports);
                idle = workers == maxWorkers && ports == maxPorts ? idle + 1 : 0;
            }
        }
    }
}
