using System;
using System.Data.Entity.Core.Objects.DataClasses;
using MarsFramework.Security;
using MarsFramework.Security.DataEntity;

namespace MarsFramework.Tests
{
    /// <summary>
    /// Makes a test's own rows in the security database through the project's entity classes.
    /// </summary>
    internal static class Accounts
    {
        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        public static T Add<T>(T entity) where T : EntityObject
        {
            using (var context = new MARSSecurityEntities())
            {
                context.CreateObjectSet<T>().AddObject(entity);
                context.SaveChanges();
            }
            return entity;
        }

        /// <summary>
        /// An identity whose UserName and PAXID are both name, with the password hash that
        /// authentication checks (upper-cased name followed by the password).
        /// </summary>
        public static Identity Identity(string name, string password, Client client)
        {
            var identity = Security.DataEntity.Identity.CreateIdentity(0, name, "First", "Last", HashHelper.CreateHash(name.ToUpper() + password), 0, false);
            identity.UserName = name;
            identity.ClientId = client == null ? (int?)null : client.ClientID;
            return Add(identity);
        }

        public static Client Client()
        {
            return Add(Security.DataEntity.Client.CreateClient(0, Unique("client")));
        }

        /// <summary>
        /// A role that grants the process, given to the identity.
        /// </summary>
        public static Role Grant(Identity identity, string processName)
        {
            var role = Add(Role.CreateRole(0, Unique("role"), "test role"));
            var process = Add(Process.CreateProcess(0, processName));
            Add(XRoleProcess.CreateXRoleProcess(0, role.RoleId, process.ProcessId));
            Add(Right.CreateRight(0, identity.IdentityId, role.RoleId));
            return role;
        }

        public static void IpRule(Identity identity, string op, string low, string high = null)
        {
            var filter = IpFilter.CreateIpFilter(0, identity.IdentityId, op, low);
            filter.High = high;
            Add(filter);
        }
    }
}
