/*
 * Loads the role names granted to one identity when the provider is constructed. It looks up the
 * identity by user name, takes the role name of each of its Rights and keeps them in Roles. An
 * unknown user gives an empty collection.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Security.Principal;
using MarsFramework.Security.DataEntity;
using Identity = MarsFramework.Security.DataEntity.Identity;

namespace MarsFramework.Security
{
    public class MMSDbRoleProvider : IRoleProvider, IDisposable
    {
        public Collection<string> Roles
        {
            get { return roles; }
        }
        private Collection<string> roles = new Collection<string>();
        private MARSSecurityEntities context = null;
        public MMSDbRoleProvider(IIdentity identity)
        {
            // The context opened here stays open until Dispose, even though roles are read only
            // once.
            context = new MARSSecurityEntities();
            GetRolesForCurrentIdentity(identity.Name);
        }

        private void GetRolesForCurrentIdentity(string userName)
        {
            try
            {

                // Only the first identity with this user name is used. Duplicate role names from
                // several rights are all kept.
                IQueryable<Identity> identities = context.Identities.Where(id => id.UserName == userName);
                Identity identity = identities.FirstOrDefault();
                if (identity != null)
                {
                    foreach (Right right in identity.Rights) roles.Add(right.Role.RoleName);
                }
            }
            catch
            {
                throw;
            }
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                context.Dispose();
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
