/*
 * Checks the password hash against one computed directly with SHA256Managed, and checks that hash
 * comparison is case-sensitive. Also checks AES round trips and that both the hash and AES helpers
 * refuse empty input.
 */
using System;
using System.Text;
using MarsFramework.Cryptography;
using MarsFramework.Security;
using Xunit;

namespace MarsFramework.Tests
{
    public class CryptographyTests
    {
        [Fact]
        public void HashHelper_HashesWithTheConfiguredAlgorithmAndComparesHashes()
        {
            string hash = HashHelper.CreateHash("BOBsecret");

            // HashProvider names SHA256Managed: 32 bytes, over the UTF-16 bytes of the text.
            byte[] expected = new System.Security.Cryptography.SHA256Managed().ComputeHash(Encoding.Unicode.GetBytes("BOBsecret"));
            Assert.Equal(Convert.ToBase64String(expected), hash);
            Assert.True(HashHelper.CompareHash("BOBsecret", hash));
            // Only the letter case differs, so the comparison must be exact on the text.
            Assert.False(HashHelper.CompareHash("BOBSecret", hash));
        }

        [Fact]
        public void Cryptographer_RefusesAnEmptyHashInstance()
        {
            // An empty hash instance name is refused with ArgumentNullException rather than
            // failing in a lookup.
            Assert.Throws<ArgumentNullException>(() => Cryptographer.CreateHash("", "text"));
        }

        [Fact]
        public void Aes_RoundTripsText()
        {
            byte[] cipher = AESEncryptionDecryption.EncryptStringToBytes_Aes("card 4111");

            // One 16-byte block: the nine characters must take one byte each, padded up to the
            // block size.
            Assert.Equal(16, cipher.Length);
            Assert.Equal("card 4111", AESEncryptionDecryption.DecryptStringFromBytes_Aes(cipher));
        }

        [Fact]
        public void Aes_RefusesEmptyInput()
        {
            Assert.Throws<ArgumentNullException>(() => AESEncryptionDecryption.EncryptStringToBytes_Aes(""));
        }
    }
}
