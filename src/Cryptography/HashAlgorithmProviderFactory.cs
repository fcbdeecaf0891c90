/*
 * Resolves the registered IHashProvider and sets its algorithm from the HashProvider app setting.
 * The setting's value is read as a type name inside System.Security.Cryptography.
 */
using System;
using System.Configuration;

namespace MarsFramework.Cryptography
{
    /// <summary>
    /// A provider to hash data.
    /// </summary>
    public class HashAlgorithmProviderFactory
    {
        /// <summary>
        /// Create an IHashProvider
        /// </summary>
        /// <returns>A IHashProvider</returns>
        public static IHashProvider GetHashProvider()
        {            
            try
            {
                IHashProvider hashProvider = DependencyFactory.Resolve<IHashProvider>();
                // Passing true makes Type.GetType throw instead of returning null when the name
                // does not resolve, as with a missing setting.
                hashProvider.SetAlgorithmType(Type.GetType(string.Format("System.Security.Cryptography.{0}", ConfigurationManager.AppSettings["HashProvider"]), true));                
                return hashProvider;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
