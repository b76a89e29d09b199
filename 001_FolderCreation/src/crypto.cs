using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Folder_Creation
{
    /// <summary>
    /// Licence-key decryption.
    /// </summary>
    public static class crypto
    {
        /// <summary>
        /// Decrypts base64 cipher text with a symmetric CBC cipher whose key of keySize bits is
        /// derived from the pass phrase, salt, hash algorithm name and iteration count; throws when
        /// the text, key or initialisation vector does not fit.
        /// </summary>
        public static string Decrypt(string cipherText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            byte[] cipherTextBytes = Convert.FromBase64String(cipherText);
            byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);
            byte[] saltValueBytes = Encoding.ASCII.GetBytes(saltValue);

            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, saltValueBytes, hashAlgorithm, passwordIterations);
            byte[] keyBytes = password.GetBytes(keySize / 8);

            using (RijndaelManaged symmetricKey = new RijndaelManaged())
            {
                symmetricKey.Mode = CipherMode.CBC;
                using (ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes))
                using (MemoryStream memoryStream = new MemoryStream(cipherTextBytes))
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                using (StreamReader reader = new StreamReader(cryptoStream, Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
