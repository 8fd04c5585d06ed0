using System;
using System.Security.Cryptography;
using System.Text;

namespace TelreRo.Common
{
    /// <summary>
    /// Encrypts text with a key and returns it as Base64. The same text and key always give the
    /// same result, so a stored result can be compared with the result of a typed password; the
    /// whole key counts, so two keys that differ anywhere give different results.
    /// </summary>
    public static class Encryption64
    {
        public static string Encrypt(string text, string key)
        {
            using (SHA256 sha = SHA256.Create())
            using (Aes aes = Aes.Create())
            {
                byte[] keyBytes = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
                byte[] iv = new byte[16];
                Array.Copy(keyBytes, 16, iv, 0, 16);
                aes.Key = keyBytes;
                aes.IV = iv;
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    byte[] plain = Encoding.UTF8.GetBytes(text);
                    return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
                }
            }
        }
    }
}
