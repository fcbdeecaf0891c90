using System;
using System.Text;

namespace MarsFramework.Cryptography
{
    /// <summary>
    /// Static entry point for hashing. Each call asks HashAlgorithmProviderFactory for a new
    /// provider, so the HashProvider app setting is read on every call.
    /// </summary>
    public static class Cryptographer
    {
        /// <summary>
        /// Creates a hash of the plaintext.
        /// </summary>
        /// <param name="hashInstance">The name of the hash algorithm</param>
        /// <param name="plaintext">The clear text the create a hash with.</param>
        /// <returns>
        /// The hashed text.
        /// </returns>
        public static byte[] CreateHash(string hashInstance, byte[] plaintext)
        {
            // Returns raw hash bytes, not Base64. Compare them with the byte[] CompareHash
            // overload, not the string one.
            IHashProvider provider = GetHashProvider(hashInstance);
            return provider.CreateHash(plaintext);
        }

        /// <summary>
        /// Creates a hash of the plaintext.
        /// </summary>
        /// <param name="hashInstance">The name of the hash algorithm</param>
        /// <param name="plaintext">The clear text the create a hash with.</param>
        /// <returns>
        /// The hashed text.
        /// </returns>
        public static string CreateHash(string hashInstance, string plaintext)
        {   
            // Encodes plaintext as UTF-16LE and returns Base64. For example, "ab" hashes 4 bytes,
            // and a 32-byte hash becomes a 44-character string. Null plaintext throws
            // ArgumentNullException from GetBytes.
            IHashProvider provider = GetHashProvider(hashInstance);

            return CreateHash(provider, plaintext);
        }

        /// <summary>
        /// Creates a hash of the plaintext.
        /// </summary>
        /// <param name="provider">An provider to hash the text with.</param>
        /// <param name="plaintext">The clear text the create a hash with.</param>
        /// <returns>
        /// The hashed text.
        /// </returns>
        internal static string CreateHash(IHashProvider provider, string plaintext)
        {
            // The delegated configured hash provider expects a byte[] to work with
            byte[] plainTextBytes = Encoding.Unicode.GetBytes(plaintext);
            // Encoding.Unicode must match the one in CompareHash, since hashing the same text as
            // UTF-8 gives a different digest.
            byte[] hashBytes = provider.CreateHash(plainTextBytes);

            // Clear out the input
            CryptographyUtility.GetRandomBytes(plainTextBytes);

            // Return the cipher.
            return Convert.ToBase64String(hashBytes);
        }

        /// <summary>
        /// Determine whether <paramref name="plaintext"/> is what produced <paramref name="hashedText"/>.
        /// </summary>
        /// <param name="hashInstance">The name of the hash algorithm to use.</param>
        /// <param name="plaintext">The clear text to compare.</param>
        /// <param name="hashedText">The hashed text.</param>
        /// <returns>
        /// A value indicating whether <paramref name="plaintext"/> is what produced <paramref name="hashedText"/>.
        /// </returns>
        public static bool CompareHash(string hashInstance, byte[] plaintext, byte[] hashedText)
        {
            IHashProvider provider = GetHashProvider(hashInstance);

            return provider.CompareHash(plaintext, hashedText);
        }

        /// <summary>
        /// Determine whether <paramref name="plaintext"/> is what produced <paramref name="hashedText"/>.
        /// </summary>
        /// <param name="hashInstance">The name of the hash algorithm to use.</param>
        /// <param name="plaintext">The clear text to compare.</param>
        /// <param name="hashedText">The hashed text.</param>
        /// <returns>
        /// A value indicating whether <paramref name="plaintext"/> is what produced <paramref name="hashedText"/>.
        /// </returns>
        public static bool CompareHash(string hashInstance, string plaintext, string hashedText)
        {
            // hashedText must be Base64 as produced by the string CreateHash overload. Any other
            // text throws FormatException in FromBase64String.
            IHashProvider provider = GetHashProvider(hashInstance);

            return CompareHash(provider, plaintext, hashedText); 
        }

        /// <summary>
        /// Get the HashProvider
        /// </summary>
        /// <param name="hashInstance">The name of the hash algorithm to use.</param>
        /// <returns>The HashProvider</returns>
        private static IHashProvider GetHashProvider(string hashInstance)
        {
            // hashInstance must only be non-null and non-empty, because the algorithm itself comes
            // from the HashProvider app setting.
            if (string.IsNullOrEmpty(hashInstance)) throw new ArgumentNullException("hashInstance");

            try
            {
                return HashAlgorithmProviderFactory.GetHashProvider();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Determine whether <paramref name="plaintext"/> is what produced <paramref name="hashedText"/>.
        /// </summary>
        /// <param name="provider">A provider to hash the text with.</param>
        /// <param name="plaintext">The clear text to compare.</param>
        /// <param name="hashedText">The hashed text.</param>
        /// <returns>
        /// A value indicating whether <paramref name="plaintext"/> is what produced <paramref name="hashedText"/>.
        /// </returns>
        internal static bool CompareHash(IHashProvider provider, string plaintext, string hashedText)
        {
            // The delegated configured hash provider expect byte[]s to work with
            byte[] plainTextBytes = Encoding.Unicode.GetBytes(plaintext);

            // The hashed text is assumed to be base64 encoded.
            byte[] cipherBytes = Convert.FromBase64String(hashedText);

            // Do the actual compare.
            bool result = provider.CompareHash(plainTextBytes, cipherBytes);

            // Clear out the input
            CryptographyUtility.GetRandomBytes(plainTextBytes);

            // Return the results
            return result;
        }
    }
}
