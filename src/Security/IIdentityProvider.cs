/*
 * Answers whether a user name and password authenticate, and exposes an Authority string.
 */
namespace MarsFramework.Security
{
    public interface IIdentityProvider
    {
        bool AuthenticateUser(string userName, string password);
        string Authority { get; }
    }
}
