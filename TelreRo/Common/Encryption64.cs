using System;
using System.Security.Cryptography;
using System.Text;

namespace TelreRo.Common
{
    /// <summary>
    /// Encrypts a text with a key (TripleDES, key and IV derived from the key's MD5) and gives it as Base64.
    /// </summary>
    public static class Encryption64
    {
        public static string Encrypt(string text, string key)
        {
            using (MD5 md5 = MD5.Create())
            using (TripleDES des = TripleDES.Create())
            {
                // MD5 gives 16 bytes, so TripleDES uses its two-key form. The IV is the first 8
                // bytes of the key's own MD5, so the same text and key always give the same
                // output.
                des.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
                byte[] iv = new byte[8];
                Array.Copy(md5.ComputeHash(des.Key), iv, 8);
                des.IV = iv;
                // Text and key are both UTF-8, so any reader must use the same encoding and
                // derivation.
                byte[] plain = Encoding.UTF8.GetBytes(text);
                using (ICryptoTransform encryptor = des.CreateEncryptor())
                    return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }
    }
}
