/*
 * Checks a user name and password against the Identities table and, on success, records a fixed
 * authority string that the Authority property then returns. AuthenticateUser opens a fresh
 * context for each call and disposes it before returning. It salts the password with the trimmed,
 * upper-cased user name and hands the result to ValidatePassword, which compares it with the
 * stored hash through the static HashHelper.
 */
using System;
using System.Data;
using System.Linq;
using MarsFramework.Security.DataEntity;

namespace MarsFramework.Security
{
    /// <summary>
    /// Identity Provider class for user Authentication and Authorization
    /// </summary>
    public class IdentityProvider : IIdentityProvider,IDisposable
    {
        private MARSSecurityEntities context;

        string authority = string.Empty;

        public bool AuthenticateUser(string userName, string password)
        {
            bool retValue = false;
            Identity identity = null;
            // Cleared first, so a failed or throwing attempt leaves Authority empty and no earlier
            // success carries over.
            authority = string.Empty;
            try
            {
                context = new MARSSecurityEntities();
                IQueryable<Identity> identities = context.Identities.Where(i => i.UserName.Equals(userName));
 
                // ToList runs the query once to count the matches and First runs it again; when
                // several rows share the name, the first returned is used.
                if (identities != null && identities.ToList().Count>0) 
                    identity = identities.First();

                if (identity !=null)
                {
                    if (identity.Password != null)
                    {
                        // The hashed input is the trimmed, upper-cased name followed by the raw
                        // password, so name " ab " with password "pw" gives "ABpw".
                        if (ValidatePassword(userName.Trim().ToUpper() + password, identity.Password))
                        {
                            authority = "MMSAuthority";
                            retValue = true;
                        }
                    }
                }

            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs on success and on exceptions alike, so the context never outlives the call.
                if (context != null)
                    context.Dispose();
            }
            return retValue;


        }

        /// <summary>
        /// Get the authority of the user, when the user is authenticated
        /// </summary>
        public string Authority
        {
            get { return authority; }
        }

        private bool ValidatePassword(string password, string identityPwd)
        {
            bool retValue = false;
            String hashProvider = string.Empty;
            try
            {
                // The configured HashProvider setting, where there is one, is pushed into the
                // shared HashHelper before each comparison.
                if (System.Configuration.ConfigurationManager.AppSettings["HashProvider"] != null)
                {
                    hashProvider = System.Configuration.ConfigurationManager.AppSettings["HashProvider"];
                    // The setting is static in HashHelper, so it changes hashing for every later
                    // caller in the process, not just this provider.
                    HashHelper.SetHashProvider(hashProvider);
                }

                retValue = HashHelper.CompareHash(password, identityPwd);

            }
            catch
            {
                throw;
            }

            return retValue;
        }

		protected virtual void Dispose(bool disposing){
            if (disposing && context != null)
                context.Dispose();
		}
		
        public void Dispose()
        {
			Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
