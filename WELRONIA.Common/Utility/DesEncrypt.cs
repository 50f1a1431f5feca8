/*
 * Encrypts a password into Base64 DES ciphertext with a fixed key and IV, so the same input always
 * yields the same text and stored values can be compared as strings.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace WELRONIA.Utility
{
    /// <summary>
    /// 密码的 DES 加密（存库和比对都用加密后的文本）
    /// </summary>
    public static class DesEncrypt
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("WeLr0n1a");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("Sh0pD3sk");

        public static string Encrypt(string text)
        {
            using (var des = new DESCryptoServiceProvider())
            using (var stream = new MemoryStream())
            {
                using (var crypto = new CryptoStream(stream, des.CreateEncryptor(Key, IV), CryptoStreamMode.Write))
                {
                    // Null is encrypted as an empty string; the CryptoStream must be disposed
                    // before ToArray runs so that the final padded block is flushed.
                    var bytes = Encoding.UTF8.GetBytes(text ?? string.Empty);
                    crypto.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(stream.ToArray());
            }
        }
    }
}
