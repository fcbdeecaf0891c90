/*
 * Hosts a WCF service on a local HTTP address and calls it through a client channel. Each
 * operation runs RequestProcessor over one of two implementations: one echoes the header, the
 * other throws. xUnit creates the PipelineHost fixture once for the class and disposes it after
 * the last test. The per-test constructor seeds a fresh caller with a client attribute, an IP rule
 * and grants for both operations. The tests read the status message, code and detail that the
 * pipeline returns for success, bad credentials, an uncovered IP, a missing grant and a failing
 * implementation.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using MarsFramework.Entities;
using MarsFramework.Interception;
using MarsFramework.Interfaces;
using MarsFramework.Processors;
using Xunit;

namespace MarsFramework.Tests
{
    [ServiceContract]
    public interface IPipelineService
    {
        [OperationContract]
        ServiceResponse Process(ServiceRequest request);

        [OperationContract]
        ServiceResponse Fail(ServiceRequest request);
    }

    public class PipelineService : IPipelineService
    {
        public ServiceResponse Process(ServiceRequest request)
        {
            // The processor returns the interface type, so the result is cast back for the WCF
            // contract.
            return (ServiceResponse)new RequestProcessor(typeof(EchoImplementation)).ProcessRequest(request);
        }

        public ServiceResponse Fail(ServiceRequest request)
        {
            return (ServiceResponse)new RequestProcessor(typeof(FailingImplementation)).ProcessRequest(request);
        }
    }

    public class EchoImplementation : ProcessorBase
    {
        public override IServiceResponse ProcessRequest(IServiceRequest request)
        {
            // The request never carries a Tier, yet the test expects Gold, the value seeded for
            // the caller's client. So the pipeline must fill the application data before the
            // implementation runs.
            request.Header.Parms.Add(new Parm("Tier", request.Header.Application.GetAttributeValueByCd("Tier")));
            return new ServiceResponse { Header = request.Header };
        }
    }

    public class FailingImplementation : ProcessorBase
    {
        public override IServiceResponse ProcessRequest(IServiceRequest request)
        {
            // Exercises the PROCESS_FAILURE path; the exception text does not appear in the
            // asserted detail.
            throw new InvalidOperationException("backend down");
        }
    }

    public sealed class PipelineHost : UnityServiceHostFactory, IDisposable
    {
        private static readonly Uri Address = new Uri("http://127.0.0.1:8732/PipelineService");
        private readonly ServiceHost host;

        public PipelineHost()
        {
            // The host is built by the inherited factory method. The empty relative address on the
            // next line places the endpoint at the base address itself.
            host = CreateServiceHost(typeof(PipelineService), new[] { Address });
            host.AddServiceEndpoint(typeof(IPipelineService), new BasicHttpBinding(), "");
            // Mono's ServiceHost.Open leaves an ambient transaction on the thread that opens it, which
            // would swallow the rows the tests make; so the host opens on a thread of its own.
            var open = new Thread(host.Open);
            // Join makes the constructor wait until Open finishes, so the channel below is never
            // used against a host that is still opening.
            open.Start();
            open.Join();
            Client = new ChannelFactory<IPipelineService>(new BasicHttpBinding(), new EndpointAddress(Address)).CreateChannel();
        }

        public IPipelineService Client { get; private set; }

        public void Dispose()
        {
            // Runs once, after every test in the class has finished.
            host.Close();
        }
    }

    public class PipelineTests : IClassFixture<PipelineHost>
    {
        private readonly IPipelineService client;
        /// <summary>
        /// xUnit builds a new PipelineTests for each test, so this initializer and the seeding in
        /// the constructor run again for every test.
        /// </summary>
        private readonly string member = Accounts.Unique("member");

        public PipelineTests(PipelineHost host)
        {
            client = host.Client;
            var account = Accounts.Client();
            // The attribute code Tier is the one that EchoImplementation looks up.
            var tier = Accounts.Add(Security.DataEntity.ClientAttribute.CreateClientAttribute(0, "Tier", "Tier"));
            Accounts.Add(Security.DataEntity.ClientAttributeValue.CreateClientAttributeValue(0, account.ClientID, tier.AttributeId, "Gold"));
            var identity = Accounts.Identity(member, "secret", account);
            // The channel connects from loopback, so this rule covers the calls.
            Accounts.IpRule(identity, "EQUALS", "127.0.0.1");
            // Grants are named as service, dot, operation.
            Accounts.Grant(identity, "PipelineService.Process");
            Accounts.Grant(identity, "PipelineService.Fail");
        }

        private static ServiceRequest Request(string account, string password)
        {
            return new ServiceRequest
            {
                Header = new Header
                {
                    TransactionId = "tx-42",
                    AccountAuth = new Member { AccountId = account, Password = password },
                    Application = new ApplicationData { ApplicationIdentifier = "App", ProgramIdentifier = "P1" },
                    Parms = new List<Parm> { new Parm("Channel", "web") }
                }
            };
        }

        [Fact]
        public void Process_RunsTheImplementationForAnAuthorisedCaller()
        {
            ServiceResponse response = client.Process(Request(member, "secret"));

            Assert.Equal("SUCCESS", response.Status.StatusMessage);
            Assert.Equal(0, response.Status.StatusCode);
            Assert.Equal("tx-42", response.Header.TransactionId);
            Assert.Equal("P1", response.Header.Application.ProgramIdentifier);
            // The password comes back empty, so it is cleared before the response is returned.
            Assert.Equal(string.Empty, response.Header.AccountAuth.Password);
            // The original Channel parameter stays first, and Tier is appended after it.
            Assert.Equal(new[] { "Channel=web", "Tier=Gold" }, response.Header.Parms.ConvertAll(p => p.Name + "=" + p.Value));
        }

        [Fact]
        public void Process_RefusesAMissingPasswordAWrongOneAndAnUnknownAccount()
        {
            var missing = client.Process(Request(member, "")).Status;

            Assert.Equal("MISSING_AUTHMEMBER", missing.StatusMessage);
            // An empty password fails validation before any lookup and returns the validation text
            // as detail. A wrong password and an unknown account both return the same
            // AUTHENTICATION_FAILURE.
            Assert.Equal("Password: Password must not be empty.\n", missing.DetailedMessage[0]);
            Assert.Equal("AUTHENTICATION_FAILURE", client.Process(Request(member, "wrong")).Status.StatusMessage);
            Assert.Equal("AUTHENTICATION_FAILURE", client.Process(Request(Accounts.Unique("nobody"), "secret")).Status.StatusMessage);
        }

        [Fact]
        public void Process_RefusesACallerWhoseIpRulesLeaveOutTheAddress()
        {
            string other = Accounts.Unique("member");
            var identity = Accounts.Identity(other, "secret", Accounts.Client());
            Accounts.IpRule(identity, "EQUALS", "10.0.0.1");
            Accounts.Grant(identity, "PipelineService.Process");

            Assert.Equal("AUTHENTICATION_FAILURE", client.Process(Request(other, "secret")).Status.StatusMessage);
        }

        [Fact]
        public void Process_DeniesAnAccountWithoutTheRole()
        {
            string other = Accounts.Unique("member");
            // The IP rule matches, but no grant is given, so only the role check can refuse this
            // caller.
            Accounts.IpRule(Accounts.Identity(other, "secret", Accounts.Client()), "EQUALS", "127.0.0.1");

            var status = client.Process(Request(other, "secret")).Status;

            Assert.Equal("ACCESS_DENIED", status.StatusMessage);
            Assert.Equal("Access to PipelineService is denied for " + other + ".", status.DetailedMessage[0]);
        }

        [Fact]
        public void Fail_AnswersProcessFailureWhenTheImplementationThrows()
        {
            // The member holds the Fail grant, so the failure can only come from the
            // implementation throwing.
            var status = client.Fail(Request(member, "secret")).Status;

            Assert.Equal("PROCESS_FAILURE", status.StatusMessage);
            Assert.Equal("PipelineService failed with error 120: InternalError.", status.DetailedMessage[0]);
        }
    }
}
