using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace AppConstants
{
    /// <summary>
    /// AES keyed by the captain code. The IV comes from the key too, so the same text and key
    /// always give the same cipher text, which the tracking service compares.
    /// </summary>
    public static class SecurityHelper
    {
        public static string Encrypt(string text, string key)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;
            byte[] plain = Encoding.UTF8.GetBytes(text);
            using (Aes aes = createAes(key))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        public static string Decrypt(string cipher, string key)
        {
            if (string.IsNullOrEmpty(cipher)) return string.Empty;
            byte[] data = Convert.FromBase64String(cipher);
            using (Aes aes = createAes(key))
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// The image's bytes as PNG, or null for no image.
        /// </summary>
        public static byte[] ImageToBytes(Image image)
        {
            if (image == null) return null;
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        private static Aes createAes(string key)
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
            using (MD5 md5 = MD5.Create())
            {
                byte[] keyBytes = Encoding.UTF8.GetBytes(key ?? string.Empty);
                aes.Key = sha.ComputeHash(keyBytes);
                aes.IV = md5.ComputeHash(keyBytes);
            }
            return aes;
        }
    }
}
