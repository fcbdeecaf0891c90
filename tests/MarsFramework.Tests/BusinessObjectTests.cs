using System;
using System.Threading;
using MarsFramework.Helpers;
using MarsFramework.Interfaces;
using MarsFramework.Managers;
using MarsFramework.Processors;
using MarsFramework.Security.DataEntity;
using Xunit;

namespace MarsFramework.Tests
{
    [Serializable]
    public class SampleBusinessObject : IBusinessObject
    {
    }

    public class BusinessObjectTests
    {
        [Fact]
        public void ResolveBusinessObject_FindsTheSubjectsImplementationByName()
        {
            var service = Accounts.Add(Service.CreateService(0, Accounts.Unique("service"), "test"));
            Accounts.Add(Implementation.CreateImplementation(0, service.ServiceId, "Default", "OrderImpl", "test", "Orders", "Orders.dll", "/opt/orders", "2.0"));

            var data = BusinessObjectManager.Instance().ResolveBusinessObject(service.ServiceName, "Default");

            Assert.Equal("OrderImpl", data.BusinessObject.ClassName);
            Assert.Equal("/opt/orders", data.BusinessObject.Path);
            Assert.Equal(service.ServiceName, data.Interface.Name);
            Assert.Null(BusinessObjectManager.Instance().ResolveBusinessObject(service.ServiceName, "Other"));
        }

        [Fact]
        public void FastObjectLoadContainer_LoadsObjectsAndKeepsOnlyBusinessObjects()
        {
            string file = typeof(SampleBusinessObject).Assembly.Location;

            Assert.IsType<SampleBusinessObject>(FastObjectLoadContainer.getTypedObjectFromCompliantAssembly(file, typeof(SampleBusinessObject).FullName));
            Assert.IsType<Parm>(FastObjectLoadContainer.getObjectFromAssembly(typeof(Parm).Assembly.Location, "MarsFramework.Parm"));
            Assert.Null(FastObjectLoadContainer.getTypedObjectFromCompliantAssembly(typeof(Parm).Assembly.Location, "MarsFramework.Parm"));
            Assert.Null(FastObjectLoadContainer.getObjectFromAssembly(file, "MarsFramework.Tests.Missing"));
        }

        [Fact]
        public void GetTypeFromTargetAssembly_LoadsTheTypeInAnotherDomain()
        {
            Type type = FastObjectLoadContainer.GetTypeFromTargetAssembly(typeof(SampleBusinessObject).Assembly.Location, typeof(SampleBusinessObject).FullName);

            Assert.Equal(typeof(SampleBusinessObject), type);
        }

        private static bool Unloaded(AppDomain domain)
        {
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    domain.GetData("probe");
                }
                catch (AppDomainUnloadedException)
                {
                    return true;
                }
                Thread.Sleep(50);
            }
            return false;
        }

        [Fact]
        public void ProcessorBase_AnswersInvalidRequestWithoutThePassword()
        {
            var request = new ServiceRequest { Header = new Header { AccountAuth = new Entities.Member { AccountId = "bob", Password = "secret" } } };

            IServiceResponse response = new ProcessorBase().ProcessRequest(request);

            Assert.Equal("INVALID_REQUEST", response.Status.StatusMessage);
            Assert.Equal(string.Empty, response.Header.AccountAuth.Password);
        }

        [Fact]
        public void ProcessorBase_DisposeRemovesTheDomainItRunsIn()
        {
            AppDomain domain = MarsAppDomainManager.Instance().CreateAppDomain();
            var processor = (ProcessorBase)domain.CreateInstanceAndUnwrap(typeof(ProcessorBase).Assembly.FullName, typeof(ProcessorBase).FullName);

            processor.Dispose();

            Assert.True(Unloaded(domain));
        }
    }
}
