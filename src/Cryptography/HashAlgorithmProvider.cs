using System;
using System.Linq;

namespace MarsFramework.Cryptography
{
    /// <summary>
    /// The IHashProvider registered in the unity section: hashes with a HashCryptographer over the
    /// algorithm that HashAlgorithmProviderFactory sets from the HashProvider app setting.
    /// </summary>
    public class HashAlgorithmProvider : IHashProvider
    {
        private HashCryptographer cryptographer;

        public void SetAlgorithmType(Type algorithmType)
        {
            cryptographer = new HashCryptographer(algorithmType);
        }

        public byte[] CreateHash(byte[] plaintext)
        {
            return cryptographer.ComputeHash(plaintext);
        }

        public bool CompareHash(byte[] plaintext, byte[] hashedtext)
        {
            return CreateHash(plaintext).SequenceEqual(hashedtext);
        }
    }
}
