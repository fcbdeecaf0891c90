/*
 * Tests the security layer against the security database: password checks, role lookup, origin IP
 * rules, client attributes, and implementation selection. Each test seeds its own client and
 * identity. It then builds a principal from a BasicIdentity, a role provider for that identity,
 * and a Header. Filter expressions stored on attribute values and implementation associations are
 * checked against that header's application data.
 */
using System.Linq;
using MarsFramework.Security;
using MarsFramework.Security.DataEntity;
using Xunit;

namespace MarsFramework.Tests
{
    public class SecurityTests
    {
        /// <summary>
        /// The empty Header leaves the application data unset, so only unfiltered data can apply.
        /// </summary>
        private static MMSPrincipal Principal(string name, string password)
        {
            var identity = new BasicIdentity(name, password);
            return new MMSPrincipal(identity, new MMSDbRoleProvider(identity), new Header());
        }

        [Fact]
        public void BasicIdentity_AuthenticatesOnlyTheRightPasswordOfAKnownUser()
        {
            string name = Accounts.Unique("user");
            Accounts.Identity(name, "secret", Accounts.Client());

            Assert.True(new BasicIdentity(name, "secret").IsAuthenticated);
            Assert.False(new BasicIdentity(name, "wrong").IsAuthenticated);
            Assert.False(new BasicIdentity(Accounts.Unique("nobody"), "secret").IsAuthenticated);
            // The overload that takes an IdentityProvider reports MMSAuthority as its
            // authentication type.
            Assert.Equal("MMSAuthority", new BasicIdentity(name, "secret", new IdentityProvider()).AuthenticationType);
        }

        [Fact]
        public void RoleProviderAndPrincipal_GrantOnlyTheProcessesOfTheIdentitysRoles()
        {
            string name = Accounts.Unique("user");
            var identity = Accounts.Identity(name, "secret", Accounts.Client());
            var role = Accounts.Grant(identity, "Orders.Submit");
            // This process exists but is linked to no role of the identity.
            Accounts.Add(Process.CreateProcess(0, "Orders.Cancel"));

            var principal = Principal(name, "secret");

            // Roles holds role names, while IsInRole below takes process names.
            Assert.Equal(new[] { role.RoleName }, new MMSDbRoleProvider(new BasicIdentity(name, "secret")).Roles);
            Assert.True(principal.IsInRole("Orders.Submit"));
            Assert.False(principal.IsInRole("Orders.Cancel"));
            // Process names are matched case-sensitively.
            Assert.False(principal.IsInRole("orders.submit"));
        }

        [Fact]
        public void IpRules_IncludeEqualsBetweenAndLikeAndExcludeCarvesAHole()
        {
            string name = Accounts.Unique("user");
            var identity = Accounts.Identity(name, "secret", Accounts.Client());
            Accounts.IpRule(identity, "EXCLUDE", "10.1.2.7");
            Accounts.IpRule(identity, "EQUALS", "127.0.0.1");
            Accounts.IpRule(identity, "BETWEEN", "10.2.0.250", "10.2.1.5");
            Accounts.IpRule(identity, "like", "10.1.2.*");
            // EXACTLY adds no address: the total count below leaves no room for it.
            Accounts.IpRule(identity, "EXACTLY", "10.1.2.7");

            var principal = Principal(name, "secret");

            Assert.True(principal.IsValidOriginIp("127.0.0.1"));
            Assert.True(principal.IsValidOriginIp("10.2.0.255"));
            Assert.True(principal.IsValidOriginIp("10.2.1.5"));
            Assert.False(principal.IsValidOriginIp("10.2.1.6"));
            Assert.True(principal.IsValidOriginIp("10.1.2.0"));
            Assert.True(principal.IsValidOriginIp("10.1.2.255"));
            Assert.False(principal.IsValidOriginIp("10.1.2.7"));
            Assert.False(principal.IsValidOriginIp("10.1.3.1"));
            Assert.Equal(1 + 12 + 255, principal.IpFilter.Count);
            // Dispose is called on a fresh MMSAttribute, so the test also fails if that call
            // throws.
            new MMSAttribute().Dispose();
        }

        [Fact]
        public void ClientAttributesAndAssociations_FollowTheirFiltersAgainstTheHeader()
        {
            var client = Accounts.Client();
            string name = Accounts.Unique("user");
            Accounts.Identity(name, "secret", client);
            var tier = Accounts.Add(ClientAttribute.CreateClientAttribute(0, "Tier", Accounts.Unique("tier")));
            var region = Accounts.Add(ClientAttribute.CreateClientAttribute(0, "Region", Accounts.Unique("region")));
            Accounts.Add(ClientAttributeValue.CreateClientAttributeValue(0, client.ClientID, tier.AttributeId, "Gold"));
            var held = ClientAttributeValue.CreateClientAttributeValue(0, client.ClientID, region.AttributeId, "East");
            // The filter holds for P1, the program in this header; the West value's P2 filter does
            // not. Tier has no filter and always applies.
            held.FilterCriteria = "Application.ProgramIdentifier == 'P1'";
            Accounts.Add(held);
            var missed = ClientAttributeValue.CreateClientAttributeValue(0, client.ClientID, region.AttributeId, "West");
            missed.FilterCriteria = "Application.ProgramIdentifier == 'P2'";
            Accounts.Add(missed);
            var service = Accounts.Add(Service.CreateService(0, Accounts.Unique("service"), "test"));
            var implementation = Accounts.Add(Implementation.CreateImplementation(0, service.ServiceId, "Default", "Impl", "test", "Ns", "Asm", "/path", "1.0"));
            Accounts.Add(ClientImplementation.CreateClientImplementation(0, client.ClientID, implementation.ImplementationId));

            var identity = new BasicIdentity(name, "secret");
            var header = new Header { Application = new ApplicationData { ProgramIdentifier = "P1" } };
            var principal = new MMSPrincipal(identity, new MMSDbRoleProvider(identity), header);

            // Ordering on a bool puts false first, so Tier comes before Region whatever order the
            // attributes load in.
            Assert.Equal(new[] { "Gold", "East" }, principal.ClientAttributes.OrderBy(p => p.Name == region.AttributeCode).Select(p => p.Value));
            // The service name resolves through the client's association to the implementation's
            // class; an unknown service gives null.
            Assert.Equal("Impl", principal.ServiceImplementationClass(service.ServiceName, header).ClassName);
            Assert.Null(principal.ServiceImplementationClass("none", header));
            // The check uses the implementation code, here Default, for the named service.
            Assert.True(principal.IsValidImplementation("Default", service.ServiceName));
            Assert.False(principal.IsValidImplementation("Other", service.ServiceName));
        }

        [Fact]
        public void ServiceImplementationClass_PicksTheFirstAssociationWhoseFilterHolds()
        {
            var client = Accounts.Client();
            string name = Accounts.Unique("user");
            Accounts.Identity(name, "secret", client);
            var service = Accounts.Add(Service.CreateService(0, Accounts.Unique("service"), "test"));
            foreach (var program in new[] { "P1", "P2" })
            {
                var implementation = Accounts.Add(Implementation.CreateImplementation(0, service.ServiceId, "For" + program, "Impl" + program, "test", "Ns", "Asm", "/path", "1.0"));
                var association = ClientImplementation.CreateClientImplementation(0, client.ClientID, implementation.ImplementationId);
                // Each association holds only for its own program identifier.
                association.ImplementationFilter = "Application.ProgramIdentifier == '" + program + "'";
                Accounts.Add(association);
            }

            var identity = new BasicIdentity(name, "secret");
            var header = new Header { Application = new ApplicationData { ProgramIdentifier = "P2" } };
            var principal = new MMSPrincipal(identity, new MMSDbRoleProvider(identity), header);

            Assert.Equal("ImplP2", principal.ServiceImplementationClass(service.ServiceName, header).ClassName);
            // The header given to each call is the one evaluated, so changing it after the
            // principal is built still changes the result.
            header.Application.ProgramIdentifier = "P3";
            // When no association's filter holds, the result is null, with no fallback to another
            // association.
            Assert.Null(principal.ServiceImplementationClass(service.ServiceName, header));
        }
    }
}
