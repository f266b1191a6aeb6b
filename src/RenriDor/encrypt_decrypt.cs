using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace RenriDor
{
    /// <summary>
    /// The payload encryption that the document-reading service takes and answers with: Base64
    /// of a random 16-byte IV followed by the AES-256-CBC (PKCS7) ciphertext of the UTF-8 text,
    /// the key being SHA-256 of the UTF-8 key text.
    /// </summary>
    public static class encrypt_decrypt
    {
        public static string Encrypt(string text, string key)
        {
            using (Aes aes = CreateAes(key))
            {
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(text);
                byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                return Convert.ToBase64String(aes.IV.Concat(cipher).ToArray());
            }
        }

        /// <summary>
        /// Reverses Encrypt; text that is not Base64, or not encrypted with this key, throws.
        /// </summary>
        public static string Decrypt(string text, string key)
        {
            byte[] data = Convert.FromBase64String(text);
            using (Aes aes = CreateAes(key))
            {
                aes.IV = data.Take(16).ToArray();
                byte[] plain = aes.CreateDecryptor().TransformFinalBlock(data, 16, data.Length - 16);
                return Encoding.UTF8.GetString(plain);
            }
        }

        static Aes CreateAes(string key)
        {
            Aes aes = Aes.Create();
            using (SHA256 sha256 = SHA256.Create())
            {
                aes.Key = sha256.ComputeHash(Encoding.UTF8.GetBytes(key));
            }
            return aes;
        }
    }
}
