/*
 * Exposes the roles as a Collection of strings, through a getter alone.
 */
using System.Collections.ObjectModel;

namespace MarsFramework.Security
{
    public interface IRoleProvider
    {
        Collection<string> Roles { get; }
    }
}
