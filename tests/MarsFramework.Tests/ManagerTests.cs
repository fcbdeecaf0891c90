/*
 * Tests the manager layer against the security and performance databases. A nested subclass
 * reaches BaseManager's static SaveOrUpdate, and the first test checks that one call inserts a new
 * role and a second call updates it. Four threads then call authentication, token checks and saves
 * at the same time; their exceptions are collected and checked on the test thread. The last test
 * seeds a domain, application, service and client, then checks which IDs IntializeEvent copies
 * onto the event.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using MarsFramework.Framework;
using MarsFramework.Managers;
using MarsFramework.Security.DataEntity;
using MarsFramework.Security.DataEntity.Performance;
using Mode = MarsFramework.Framework.Mode;
using Service = MarsFramework.Security.DataEntity.Performance.Service;
using Xunit;

namespace MarsFramework.Tests
{
    public class ManagerTests
    {
        /// <summary>
        /// No manager in the framework derives from BaseManager, so this one stands for them.
        /// </summary>
        private class RoleManager : BaseManager
        {
            /// <summary>
            /// Forwards to the inherited SaveOrUpdate, so the tests call it through this subclass.
            /// </summary>
            public static void Save(Role role)
            {
                SaveOrUpdate(role);
            }
        }

        [Fact]
        public void SaveOrUpdate_AddsANewEntityAndSaves()
        {
            // An id of 0 marks the role as unsaved.
            var role = Role.CreateRole(0, Accounts.Unique("role"), "saved");

            RoleManager.Save(role);

            // SaveOrUpdate must write the generated key back into the object it was given.
            Assert.True(role.RoleId > 0);
            // A fresh context reads the row from the database rather than from a tracked entity.
            using (var context = new MARSSecurityEntities())
                Assert.Equal("saved", context.Roles.Single(r => r.RoleId == role.RoleId).RoleDescription);
            role.RoleDescription = "updated";
            RoleManager.Save(role);
            // Single throws if the second save inserted another row with the same name, so this
            // lookup also proves that an update happened.
            using (var context = new MARSSecurityEntities())
                Assert.Equal("updated", context.Roles.Single(r => r.RoleName == role.RoleName).RoleDescription);
        }

        [Fact]
        public void SharedContexts_ServeSeveralThreadsAtOnce()
        {
            var client = Accounts.Client();
            string name = Accounts.Unique("user");
            Accounts.Identity(name, "secret", client);
            // An assertion that fails on a worker thread does not fail the test, so exceptions are
            // queued here and checked after the join.
            var failures = new ConcurrentQueue<Exception>();
            // ToList builds the four threads once; with a deferred Select, Start and Join would
            // each create new, different threads.
            var threads = Enumerable.Range(0, 4).Select(t => new Thread(() =>
            {
                try
                {
                    for (int i = 0; i < 10; i++)
                    {
                        Assert.True(IdentityManager.Authenticate(name, "secret"));
                        Assert.True(ClientRegexManager.ValidateToken("token", client.ClientName));
                        RoleManager.Save(Role.CreateRole(0, Accounts.Unique("role"), "saved"));
                    }
                }
                catch (Exception ex)
                {
                    failures.Enqueue(ex);
                }
            })).ToList();

            threads.ForEach(t => t.Start());
            threads.ForEach(t => t.Join());

            // Four threads times ten rounds gives 40 concurrent passes, and none of them may
            // throw.
            Assert.Empty(failures);
        }

        [Fact]
        public void IntializeEvent_LooksUpServiceAndClientInThePerformanceDatabase()
        {
            string application = Accounts.Unique("app"), code = Accounts.Unique("code"), clientName = Accounts.Unique("client");
            Service service;
            using (var context = new MARSPerformanceEntities())
            {
                var domain = OwningDomain.CreateOwningDomain(0, "domain");
                context.OwningDomains.AddObject(domain);
                // Each SaveChanges fills in the generated key, so the next row can reference
                // domain.DomainID and then app.ApplicationID.
                context.SaveChanges();
                var app = Application.CreateApplication(0, application, domain.DomainID);
                context.Applications.AddObject(app);
                context.SaveChanges();
                service = Service.CreateService(0, "service", app.ApplicationID);
                service.ServiceCode = code;
                context.Services.AddObject(service);
                context.Clients.AddObject(MarsFramework.Security.DataEntity.Performance.Client.CreateClient(0, clientName));
                context.SaveChanges();
            }

            var iEvent = EventManager.IntializeEvent(new MarsEvent(), "tx-1", code, application, clientName);

            Assert.Equal(service.ServiceID, iEvent.ServiceID);
            Assert.True(iEvent.ClientID > 0);
            Assert.Equal(clientName, iEvent.ClientName);
            Assert.Equal("tx-1", iEvent.TransactionID);
            Assert.Equal((int)Mode.NEW, iEvent.ModeID);
            // An application and client that match nothing give a ServiceID of 0 rather than an
            // exception.
            Assert.Equal(0, EventManager.IntializeEvent(new MarsEvent(), "tx-2", code, "other", Accounts.Unique("none")).ServiceID);
        }
    }
}
