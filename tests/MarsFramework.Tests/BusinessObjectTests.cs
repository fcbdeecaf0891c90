/*
 * Tests the loading of business objects. They resolve a service's implementation row from the
 * security database, load types from assembly files, and check how ProcessorBase answers a bad
 * request and unloads its domain. Accounts gives each row a unique name, so a test never reads
 * another test's service. The global SampleBusinessObject exists so that a load by short name can
 * be told apart from a load by full name. The unload test uses a pair of UnloadWatch objects
 * across domains and never calls into the domain it disposes.
 */
using System;
using System.Threading;
using MarsFramework.Helpers;
using MarsFramework.Interfaces;
using MarsFramework.Managers;
using MarsFramework.Processors;
using MarsFramework.Security.DataEntity;
using Xunit;

/// <summary>
/// Shares its short name with MarsFramework.Tests.SampleBusinessObject.
/// </summary>
[Serializable]
public class SampleBusinessObject
{
}

namespace MarsFramework.Tests
{
    /// <summary>
    /// Serializable and an IBusinessObject. The loader test expects the typed loader to return this
    /// class but to give null for Parm.
    /// </summary>
    [Serializable]
    public class SampleBusinessObject : IBusinessObject
    {
    }

    /// <summary>
    /// Made in another domain, it tells a watch in the test's domain when its own domain unloads, so
    /// the test never calls into a domain while Mono unloads it (that crashes the runtime).
    /// </summary>
    public class UnloadWatch : MarshalByRefObject
    {
        /// <summary>
        /// Starts unset. The test waits on it with a time limit rather than calling into the other
        /// domain.
        /// </summary>
        public readonly ManualResetEvent Unloaded = new ManualResetEvent(false);

        /// <summary>
        /// Because UnloadWatch is a MarshalByRefObject, the other domain calls this through a
        /// proxy, and it runs on the instance in the test's domain.
        /// </summary>
        public void Set()
        {
            Unloaded.Set();
        }

        /// <summary>
        /// Runs on the copy made in the other domain, so CurrentDomain is that domain. The watch
        /// argument is a proxy to the test's instance, which the handler signals when that domain
        /// unloads.
        /// </summary>
        public void WatchCurrentDomain(UnloadWatch watch)
        {
            AppDomain.CurrentDomain.DomainUnload += (sender, e) => watch.Set();
        }
    }

    public class BusinessObjectTests
    {
        [Fact]
        public void ResolveBusinessObject_FindsTheSubjectsImplementationByName()
        {
            // The unique service name keeps this row apart from rows left by other tests or
            // earlier runs.
            var service = Accounts.Add(Service.CreateService(0, Accounts.Unique("service"), "test"));
            // The implementation is named Default. Its class name and path are what the resolved
            // data must carry.
            Accounts.Add(Implementation.CreateImplementation(0, service.ServiceId, "Default", "OrderImpl", "test", "Orders", "Orders.dll", "/opt/orders", "2.0"));

            var data = BusinessObjectManager.Instance().ResolveBusinessObject(service.ServiceName, "Default");

            Assert.Equal("OrderImpl", data.BusinessObject.ClassName);
            Assert.Equal("/opt/orders", data.BusinessObject.Path);
            Assert.Equal(service.ServiceName, data.Interface.Name);
            // An implementation name with no row is expected to give null rather than throw.
            Assert.Null(BusinessObjectManager.Instance().ResolveBusinessObject(service.ServiceName, "Other"));
        }

        [Fact]
        public void FastObjectLoadContainer_LoadsObjectsAndKeepsOnlyBusinessObjects()
        {
            // The test assembly itself holds SampleBusinessObject, so its own file serves as the
            // assembly to load.
            string file = typeof(SampleBusinessObject).Assembly.Location;

            // The typed loader returns the business object. The untyped loader takes any class,
            // here Parm from the framework assembly. The typed loader gives null for Parm, and a
            // type name missing from the file gives null, not an exception.
            Assert.IsType<SampleBusinessObject>(FastObjectLoadContainer.getTypedObjectFromCompliantAssembly(file, typeof(SampleBusinessObject).FullName));
            Assert.IsType<Parm>(FastObjectLoadContainer.getObjectFromAssembly(typeof(Parm).Assembly.Location, "MarsFramework.Parm"));
            Assert.Null(FastObjectLoadContainer.getTypedObjectFromCompliantAssembly(typeof(Parm).Assembly.Location, "MarsFramework.Parm"));
            Assert.Null(FastObjectLoadContainer.getObjectFromAssembly(file, "MarsFramework.Tests.Missing"));
        }

        [Fact]
        public void GetTypeFromTargetAssembly_LoadsTheTypeInAnotherDomain()
        {
            // The test expects the very Type already loaded in this domain, even though the load
            // happens in another domain.
            Type type = FastObjectLoadContainer.GetTypeFromTargetAssembly(typeof(SampleBusinessObject).Assembly.Location, typeof(SampleBusinessObject).FullName);

            Assert.Equal(typeof(SampleBusinessObject), type);
            // A short name with no namespace must pick the global SampleBusinessObject, not the
            // namespaced class with the same short name.
            Assert.Equal(typeof(global::SampleBusinessObject), FastObjectLoadContainer.GetTypeFromTargetAssembly(type.Assembly.Location, "SampleBusinessObject"));
        }

        [Fact]
        public void ProcessorBase_AnswersInvalidRequestWithoutThePassword()
        {
            // A request with only a header and credentials, which ProcessorBase is expected to
            // answer as INVALID_REQUEST.
            var request = new ServiceRequest { Header = new Header { AccountAuth = new Entities.Member { AccountId = "bob", Password = "secret" } } };

            IServiceResponse response = new ProcessorBase().ProcessRequest(request);

            Assert.Equal("INVALID_REQUEST", response.Status.StatusMessage);
            // The reply echoes the header, and the password in it must be blanked to an empty
            // string, not left as sent.
            Assert.Equal(string.Empty, response.Header.AccountAuth.Password);
        }

        [Fact]
        public void ProcessorBase_DisposeRemovesTheDomainItRunsIn()
        {
            // The processor is made inside a fresh domain from MarsAppDomainManager, so its
            // Dispose acts on that domain.
            AppDomain domain = MarsAppDomainManager.Instance().CreateAppDomain();
            var processor = (ProcessorBase)domain.CreateInstanceAndUnwrap(typeof(ProcessorBase).Assembly.FullName, typeof(ProcessorBase).FullName);
            // This watch stays here. A second UnloadWatch made in the new domain hooks that
            // domain's DomainUnload and signals this one.
            var watch = new UnloadWatch();
            ((UnloadWatch)domain.CreateInstanceAndUnwrap(typeof(UnloadWatch).Assembly.FullName, typeof(UnloadWatch).FullName)).WatchCurrentDomain(watch);

            processor.Dispose();

            // Waits up to ten seconds. False means the domain did not unload in that time.
            Assert.True(watch.Unloaded.WaitOne(TimeSpan.FromSeconds(10)));
        }
    }
}
