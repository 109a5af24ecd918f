using System;
using System.Security.Cryptography;
using System.Text;

namespace Common
{
    /// <summary>
    /// AES encryption with a fixed key and IV, so the same text always gives the same Base64
    /// result and a stored value can be compared with a newly encrypted one.
    /// </summary>
    public static class Crypto
    {
        private static readonly byte[] Key = SHA256.HashData(Encoding.UTF8.GetBytes("Business.Data.Crypto"));
        private static readonly byte[] IV = MD5.HashData(Key);

        public static string Encrypt(string text)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key;
                return Convert.ToBase64String(aes.EncryptCbc(Encoding.UTF8.GetBytes(text), IV));
            }
        }

        /// <summary>
        /// Plaintext comes back encrypted; null and ciphertext, such as a value read back from
        /// storage, come back as they are.
        /// </summary>
        public static string EncryptIfPlain(string text)
        {
            return (text == null || IsEncrypted(text)) ? text : Encrypt(text);
        }

        /// <summary>
        /// True when the text is Base64 that decrypts under this key.
        /// </summary>
        private static bool IsEncrypted(string text)
        {
            try
            {
                using (Aes aes = Aes.Create())
                {
                    aes.Key = Key;
                    aes.DecryptCbc(Convert.FromBase64String(text), IV);
                    return true;
                }
            }
            catch (FormatException) { return false; }
            catch (CryptographicException) { return false; }
        }
    }
}
