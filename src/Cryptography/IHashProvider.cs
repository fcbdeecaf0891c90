namespace MarsFramework.Cryptography
{
    public interface IHashProvider
    {
        byte[] CreateHash(byte[] plaintext);

        /// <summary>
        /// Compares plaintext against an existing hash, so it depends on the algorithm chosen at
        /// hashing time.
        /// </summary>
        bool CompareHash(byte[] plaintext, byte[] hashedtext);

        /// <summary>
        /// Sets the algorithm type.
        /// </summary>
        /// <param name="algorithmType">Algorithm to use to hash.</param>
        void SetAlgorithmType(System.Type algorithmType);
    }
}
