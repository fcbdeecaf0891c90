using System;
using System.IO;
using System.Security.Cryptography;

namespace MarsFramework.Cryptography
{
    /// <summary>
    /// Class to accomplish Advanced Encryption Standard (AES)
    /// </summary>
    public class AESEncryptionDecryption
    {

        //Local accessors for the AES Encryption 
        //components (Key and Vector).
        private static byte[] Key
        {
            // Key and Vector decode the Base64 field on every access, so each check and assignment
            // gets a fresh array. Malformed Base64 throws FormatException here.
            get
            {
                return Convert.FromBase64String(EncodedAesKey);
            }
        }
        private static byte[] Vector
        {
            get
            {
                return Convert.FromBase64String(EncodedAesVector);
            }
        }

        private static string EncodedAesKey =
        "3mgn8QYe0+2fpTAWf26euoxYxMwHU2JKZ8ILoONfKSY=";
        private static string EncodedAesVector =
        "JebHDJ9NobqSpEgpSeCfjQ==";

        /// <summary>
        /// Method to encrypt data using AES.
        /// </summary>
        public static byte[] EncryptStringToBytes_Aes(string plainText)
        {

            // Check arguments.
            if (plainText == null || plainText.Length <= 0)
                throw new ArgumentNullException("plainText");
            if (Key == null || Key.Length <= 0)
                throw new ArgumentNullException("Key");
            if (Vector == null || Vector.Length <= 0)
                throw new ArgumentNullException("Key");

            byte[] encryptedData;

            using (Aes aes = Aes.Create())
            {

                // Aes needs a 16, 24 or 32 byte key and a 16 byte IV. Other lengths throw
                // CryptographicException.
                aes.Key = Key;
                aes.IV = Vector;

                // Aes.Create defaults to CBC with PKCS7 padding, so output is the UTF-8 byte count
                // rounded up to the next multiple of 16. For example, 5 bytes become 16 and 16
                // bytes become 32.
                ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, aes.IV);

                using (MemoryStream memoryStream = new MemoryStream())
                {
                    //Stream cryptoStream
                    using (CryptoStream cryptoStream = new CryptoStream(
                        memoryStream,
                        encryptor,
                        CryptoStreamMode.Write))
                    {
                        using (StreamWriter streamWriter = new StreamWriter(cryptoStream))
                        {

                            //Write all data to the stream.
                            streamWriter.Write(plainText);
                        }

                        // Read only after the StreamWriter is disposed, because disposing it
                        // closes the CryptoStream and writes the final padded block. ToArray still
                        // works on the closed MemoryStream.
                        encryptedData = memoryStream.ToArray();
                    }

                }
            }

            // Return the encrypted bytes from the memory stream.
            return encryptedData;
        }

        /// <summary>
        /// Method to decrypt AES data
        /// </summary>
        public static string DecryptStringFromBytes_Aes(byte[] cipherText)
        {
            // Check arguments.
            if (cipherText == null || cipherText.Length <= 0)
                throw new ArgumentNullException("cipherText");
            if (Key == null || Key.Length <= 0)
                throw new ArgumentNullException("Key");
            if (Vector == null || Vector.Length <= 0)
                throw new ArgumentNullException("Key");

            // Declare the string used to hold the decrypted text.
            string plaintext = null;

            // Create an Aes object with the specified key and IV.
            using (Aes aes = Aes.Create())
            {

                aes.Key = Key;
                aes.IV = Vector;

                ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, aes.IV);

                using (MemoryStream memoryStream = new MemoryStream(cipherText))
                {
                    using (CryptoStream cryptoStream = new CryptoStream(
                           memoryStream,
                           decryptor,
                           CryptoStreamMode.Read))
                    {
                        // StreamReader decodes as UTF-8 by default, matching the writer. A wrong
                        // key or damaged input usually fails on padding with
                        // CryptographicException.
                        using (StreamReader streamReader = new StreamReader(cryptoStream))
                        {
                            //Read the decrypted bytes from the decrypting stream
                            //and place them in a string.
                            plaintext = streamReader.ReadToEnd();
                        }
                    }
                }
            }

            return plaintext;
        }
    }
}
