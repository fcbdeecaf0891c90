/*
 * Checks IdentityManager against rows each test makes through Accounts under unique names. It
 * covers password checks, processes and roles from rights, the admin status of identities without
 * a client, lookups by name and id, and password changes and resets. Accounts.Identity stores the
 * same hash form that Authenticate compares. A passing Authenticate after a change or reset
 * therefore shows the new password was stored in that form.
 */
using System.Linq;
using MarsFramework.Managers;
using MarsFramework.Security;
using MarsFramework.Security.DataEntity;
using Xunit;

namespace MarsFramework.Tests
{
    public class IdentityManagerTests
    {
        [Fact]
        public void Authenticate_ChecksTheStoredHashAndRefusesEmptyInput()
        {
            string name = Accounts.Unique("user");
            Accounts.Identity(name, "secret", Accounts.Client());

            Assert.True(IdentityManager.Authenticate(name, "secret"));
            // A change of case fails. An empty password and an unknown user also give false rather
            // than an error.
            Assert.False(IdentityManager.Authenticate(name, "Secret"));
            Assert.False(IdentityManager.Authenticate(name, ""));
            Assert.False(IdentityManager.Authenticate(Accounts.Unique("nobody"), "secret"));
        }

        [Fact]
        public void ProcessesRolesAndAdmin_ComeFromTheIdentitysRightsAndClient()
        {
            string name = Accounts.Unique("user");
            var identity = Accounts.Identity(name, "secret", Accounts.Client());
            // Each Grant makes its own role and process, so the identity ends up with two roles.
            var role = Accounts.Grant(identity, "Orders.Submit");
            Accounts.Grant(identity, "Orders.Cancel");
            string admin = Accounts.Unique("admin");
            Accounts.Identity(admin, "secret", null);

            // Order is not asserted, so the names are sorted before comparing.
            Assert.Equal(new[] { "Orders.Cancel", "Orders.Submit" }, IdentityManager.GetProcessesAssociated(name).OrderBy(p => p));
            // A trailing space in the process name still matches.
            Assert.True(IdentityManager.IsInProcess(name, "Orders.Submit "));
            Assert.False(IdentityManager.IsInProcess(name, "Orders.Ship"));
            Assert.True(IdentityManager.IsInRole(name, role.RoleName));
            Assert.False(IdentityManager.IsInRole(name, "other"));
            // Admin follows the client: the identity with a client is not admin, and the one made
            // with a null client is.
            Assert.False(IdentityManager.IsAdmin(name));
            Assert.True(IdentityManager.IsAdmin(admin));
        }

        [Fact]
        public void GetIdentity_FindsByNameAndByIdAndSkipsEmptyKeys()
        {
            string name = Accounts.Unique("user");
            var identity = Accounts.Identity(name, "secret", null);

            Assert.Equal(identity.IdentityId, IdentityManager.GetIdentity(name).IdentityId);
            Assert.Equal(name, IdentityManager.GetIdentity(identity.IdentityId).PAXID);
            // An empty name and id 0 both give null.
            Assert.Null(IdentityManager.GetIdentity(""));
            Assert.Null(IdentityManager.GetIdentity(0));
        }

        [Fact]
        public void ChangeToken_ByName_StoresAPasswordThatAuthenticatesOnlyWhenTheClientsRegexAccepts()
        {
            var client = Accounts.Client();
            // The client's regex accepts exactly four digits, and a change by name must test the
            // new password against it.
            var regex = ClientRegex.CreateClientRegex(0, client.ClientID);
            regex.Regex = "^[0-9]{4}$";
            Accounts.Add(regex);
            string name = Accounts.Unique("user");
            Accounts.Identity(name, "secret", client);

            // A refused change leaves the old password working.
            Assert.False(IdentityManager.ChangeToken("12ab", name));
            Assert.True(IdentityManager.Authenticate(name, "secret"));
            Assert.True(IdentityManager.ChangeToken("1234", name));
            Assert.True(IdentityManager.Authenticate(name, "1234"));
            // IdentityProvider is expected to accept the changed password as well.
            using (var provider = new IdentityProvider())
                Assert.True(provider.AuthenticateUser(name, "1234"));
            // An identity without a client is refused a change by name, unlike the change by id in
            // the next test.
            Assert.False(IdentityManager.ChangeToken("1234", Accounts.Identity(Accounts.Unique("admin"), "secret", null).UserName));
        }

        [Fact]
        public void ChangeToken_ById_ChecksTheClientsRuleOrUpdatesAnIdentityWithoutClient()
        {
            var withoutRegex = Accounts.Identity(Accounts.Unique("user"), "secret", Accounts.Client());
            var admin = Accounts.Identity(Accounts.Unique("admin"), "secret", null);

            // A client with no regex row puts no rule on the new password.
            Assert.True(IdentityManager.ChangeToken("anything", withoutRegex.IdentityId));
            Assert.True(IdentityManager.Authenticate(withoutRegex.PAXID, "anything"));
            Assert.True(IdentityManager.ChangeToken("other", admin.IdentityId));
            Assert.True(IdentityManager.Authenticate(admin.PAXID, "other"));
            // Id 0 gives false.
            Assert.False(IdentityManager.ChangeToken("x", 0));
        }

        [Fact]
        public void ResetPassword_ByNameAndById_StoresAPasswordThatAuthenticates()
        {
            string name = Accounts.Unique("user");
            var identity = Accounts.Identity(name, "secret", Accounts.Client());

            string password = IdentityManager.ResetPassword(name);

            // Reset passwords are eight upper-case letters or digits.
            Assert.Matches("^[A-Z0-9]{8}$", password);
            Assert.True(IdentityManager.Authenticate(name, password));
            // The old password stops working after a reset.
            Assert.False(IdentityManager.Authenticate(name, "secret"));
            Assert.True(IdentityManager.Authenticate(name, IdentityManager.ResetPassword(identity.IdentityId)));
            // An unknown name, an identity without a client and an id with no row all give null.
            Assert.Null(IdentityManager.ResetPassword(Accounts.Unique("nobody")));
            Assert.Null(IdentityManager.ResetPassword(Accounts.Identity(Accounts.Unique("admin"), "secret", null).PAXID));
            Assert.Null(IdentityManager.ResetPassword(int.MaxValue));
        }
    }
}
