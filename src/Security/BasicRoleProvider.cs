/*
 * Role provider holding a mutable collection of role names that starts empty and is exposed
 * through a read-only property.
 */
using System.Collections.ObjectModel;

namespace MarsFramework.Security
{
    public class BasicRoleProvider : IRoleProvider
    {
        private Collection<string> roles = new Collection<string>();

        public Collection<string> Roles
        {
            get
            {
                return this.roles;
            }
        }
    }
}
