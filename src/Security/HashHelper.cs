using System.Security.Cryptography;
using MarsFramework.Cryptography;

namespace MarsFramework.Security
{
    /// <summary>
    /// Helper class for hasing the contents.
    /// </summary>
    ///
    public sealed class HashHelper
    {
        //Hash Provider
        private static string hashProvider = "PasswordHasher";

        /// <summary>
        /// Prevents instantiation.
        /// </summary>
        private HashHelper() { }

        /// <summary>
        /// Sets the hash provider.
        /// </summary>
        /// <param name="hashKey"></param>
        /// <returns></returns>
        public static void SetHashProvider(string hashKey)
        {
            // The provider name is static, so a change applies to every later CreateHash and
            // CompareHash call in the process.
            hashProvider = hashKey;
        }

        /// <summary>
        /// Creates the hash.
        /// </summary>
        /// <param name="plainText"></param>
        /// <returns></returns>
        public static string CreateHash(string plainText)
        {
            // The hash is computed by whichever provider name is current, "PasswordHasher" unless
            // SetHashProvider changed it.
            return Cryptographer.CreateHash(hashProvider, plainText);
        }

        /// <summary>
        /// Compares the hash.
        /// </summary>
        /// <param name="plainText"></param>
        /// <returns></returns>
        public static bool CompareHash(string plainText, string hashedText)
        {
            bool temp = false;
            try
            {
                // Any exception from the provider reaches the caller unchanged; the catch only
                // rethrows.
                temp = Cryptographer.CompareHash(hashProvider, plainText, hashedText);
            }
            catch
            {
                throw;
            }
            return temp;
        }
    }
}
