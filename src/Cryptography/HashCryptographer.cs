using System;
using System.Security.Cryptography;

namespace MarsFramework.Cryptography
{
    /// <summary>
    /// An extension to the .Net CryptoGrapher to hash data.
    /// </summary>
    public class HashCryptographer
    {
        private Type algorithmType;

        /// <summary>
        /// Create an instance of <see cref="HashCryptographer"/>.
        /// </summary>
        /// <param name="algorithmType">The hash algorithm to use.</param>
        /// <exception cref="ArgumentNullException">if 
        /// <paramref name="algorithmType"/> is <see langword="null"/> or 
        /// is not a type of <see cref="HashAlgorithm"/>.</exception>
        public HashCryptographer(Type algorithmType)
        {
            if (algorithmType == null)
                throw new ArgumentNullException("algorithmType");

            // Abstract types such as SHA256 pass this check but fail later in
            // Activator.CreateInstance with MissingMethodException. Only concrete classes can be
            // created.
            if (!typeof(HashAlgorithm).IsAssignableFrom(algorithmType))
                throw new ArgumentNullException("algorithmType");

            this.algorithmType = algorithmType;
        }

        /// <summary>
        /// Compute a hash of <paramref name="plaintext"/>.
        /// </summary>
        /// <param name="plaintext">The plaintext to hash.</param>
        /// <returns>The hashed version of <paramref name="plaintext"/>.</returns>
        public byte[] ComputeHash(byte[] plaintext)
        {
            byte[] hashed = null;

            // A new algorithm is created and disposed on each call, so no hash state is shared
            // between callers or threads.
            using (HashAlgorithm hash = this.GetHashAlgorithm())
            {
                hashed = hash.ComputeHash(plaintext);
            }

            return hashed;
        }

        /// <summary>
        /// A method to Get an instance of the Hashing algorithm. 
        /// </summary>
        /// <returns>A Hashing Algorithm</returns>
        private HashAlgorithm GetHashAlgorithm()
        {
            // Passing true permits a non-public parameterless constructor.
            return Activator.CreateInstance(algorithmType, true) as HashAlgorithm;
        }
    }
}
