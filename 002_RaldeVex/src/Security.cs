/*
 * Encrypts strings to Base64 and back with TripleDES in ECB mode with PKCS7 padding, both
 * directions building their cipher through CreateProvider from the one fixed key. A value must be
 * decrypted with the same useHashing flag it was encrypted with.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace RaldeVex
{
    /// <summary>
    /// TripleDES round trip for the values kept in the registry. With useHashing the key is the MD5
    /// hash of Key; without it, Key's bytes are used as they are.
    /// </summary>
    class Security
    {
        private const string Key = "LandeDexSystemInfoKey24b";

        /// <summary>
        /// The whole UTF-8 text goes through one TransformFinalBlock, and PKCS7 pads it to a
        /// multiple of 8 bytes: a 5-byte text gives 8 bytes (12 Base64 characters), and an 8-byte
        /// text gets a whole extra block (16 bytes).
        /// </summary>
        public static string Encrypt(string text, bool useHashing)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            using (TripleDESCryptoServiceProvider des = CreateProvider(useHashing))
            {
                byte[] result = des.CreateEncryptor().TransformFinalBlock(data, 0, data.Length);
                return Convert.ToBase64String(result);
            }
        }

        /// <summary>
        /// Non-Base64 input throws FormatException, and a mismatched useHashing flag either throws
        /// while removing padding or returns wrong text.
        /// </summary>
        public static string Decrypt(string text, bool useHashing)
        {
            byte[] data = Convert.FromBase64String(text);
            using (TripleDESCryptoServiceProvider des = CreateProvider(useHashing))
            {
                byte[] result = des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length);
                return Encoding.UTF8.GetString(result);
            }
        }

        private static TripleDESCryptoServiceProvider CreateProvider(bool useHashing)
        {
            byte[] key = Encoding.UTF8.GetBytes(Key);
            if (useHashing)
            {
                using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
                {
                    // The MD5 digest is 16 bytes, which TripleDES takes as a two-part key; the Key
                    // setter accepts only 16- or 24-byte keys.
                    key = md5.ComputeHash(key);
                }
            }
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            des.Key = key;
            // ECB uses no IV, so the same text and key always give the same output, which lets
            // Decrypt rebuild an equal provider on its own.
            des.Mode = CipherMode.ECB;
            des.Padding = PaddingMode.PKCS7;
            return des;
        }
    }
}
