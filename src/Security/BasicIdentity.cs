using System;
using System.Security.Principal;

namespace MarsFramework.Security
{
    /// <summary>
    /// This create a generic identity for authentication and
    /// authorizing the user into the system.
    /// </summary>
    public class BasicIdentity : IIdentity, IDisposable
    {
        private bool isAuthenticated;
        /// <summary>
        /// "NONE" stays when the two-argument constructor is used, because only the provider-taking
        /// constructor copies the provider's Authority.
        /// </summary>
        private string authenticationAuthority = "NONE";
        private string userName = string.Empty;
        private IdentityProvider m_provider = null;
        
        /// <summary>
        /// This is the constructor which receives user name and password
        /// and processes the authentication based on the default 
        /// IdentityProvider set in the system.
        /// </summary>
        /// <param name="userName">Name of the User</param>
        /// <param name="password">Password associated with the name</param>
        public BasicIdentity(string userName, string password)
        {
            // The name is stored before authentication, so Name is reported even when
            // IsAuthenticated is false.
            this.userName = userName;
            m_provider = new IdentityProvider();
            // Authentication runs once, here; IsAuthenticated never changes after construction.
            isAuthenticated = m_provider.AuthenticateUser(userName, password);
        }



        /// <summary>
        /// This is the constructor which receives user name and password
        /// and the identity provider. This in turns validates the validity of
        /// user against the identity provider.
        /// </summary>
        /// <param name="userName">Name of the User</param>
        /// <param name="password">Password associated with the name</param>
        /// <param name="provider">Name of identity provider</param>
        public BasicIdentity(string userName, string password, IdentityProvider provider)
        {
            this.userName = userName;
            // The provider must not be null, since it is used right away. Dispose disposes it too,
            // even when the caller passed it in, so the caller must not use it afterwards.
            m_provider = provider;
            isAuthenticated = m_provider.AuthenticateUser(userName, password);
            authenticationAuthority = m_provider.Authority;
        }


        /// <summary>
        /// TYpe is authentication authority
        /// </summary>
        public string AuthenticationType
        {
            get { return authenticationAuthority; }
        }

        /// <summary>
        /// isAuthenticated authentication status
        /// </summary>
        public bool IsAuthenticated
        {
            get { return isAuthenticated; }
        }

        /// <summary>
        /// Name of the user
        /// </summary>
        public string Name
        {
            get { return userName; }
        }

        // Dispose() calls Dispose(true)  
        protected virtual void Dispose(bool disposing)
        {
            // Only the managed path does work; a call with false leaves the provider alone.
            if (disposing)
                m_provider.Dispose();
        }

        public void Dispose()
        {
            Dispose(true);

            // Tell the garbage collector not to call here later  
            GC.SuppressFinalize(this);
        }

    }
}
