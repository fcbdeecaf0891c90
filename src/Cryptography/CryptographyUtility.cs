using System.Security.Cryptography;

namespace MarsFramework.Cryptography
{
    /// <summary>
    /// Helpers shared by the cryptography classes.
    /// </summary>
    public static class CryptographyUtility
    {
        /// <summary>
        /// Overwrites the bytes with random values, so plain text does not stay in memory.
        /// </summary>
        public static void GetRandomBytes(byte[] bytes)
        {
            using (RNGCryptoServiceProvider random = new RNGCryptoServiceProvider())
            {
                random.GetBytes(bytes);
            }
        }
    }
}
