using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Helper
{
    /// <summary>
    /// AES encryption of the product's own files (config, Onlineconfig.json) and stored values.
    /// The output is Base64 of the random IV followed by the cipher text.
    /// </summary>
    public class Crypto
    {
        private const string Passphrase = "Shield.Antivirus.Config";
        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("AvHelperSalt2016");

        public string EncryptStringAes(string plainText)
        {
            using (var aes = CreateAes())
            {
                aes.GenerateIV();
                using (var encryptor = aes.CreateEncryptor())
                {
                    var data = Encoding.UTF8.GetBytes(plainText ?? string.Empty);
                    var cipher = encryptor.TransformFinalBlock(data, 0, data.Length);
                    var result = new byte[aes.IV.Length + cipher.Length];
                    Buffer.BlockCopy(aes.IV, 0, result, 0, aes.IV.Length);
                    Buffer.BlockCopy(cipher, 0, result, aes.IV.Length, cipher.Length);
                    return Convert.ToBase64String(result);
                }
            }
        }

        /// <summary>
        /// Returns null when the text is not something EncryptStringAes wrote.
        /// </summary>
        public string DecryptStringAes(string cipherText)
        {
            try
            {
                var data = Convert.FromBase64String(cipherText);
                using (var aes = CreateAes())
                {
                    var iv = new byte[aes.BlockSize / 8];
                    Buffer.BlockCopy(data, 0, iv, 0, iv.Length);
                    aes.IV = iv;
                    using (var decryptor = aes.CreateDecryptor())
                    {
                        var plain = decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
                        return Encoding.UTF8.GetString(plain);
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static Aes CreateAes()
        {
            var aes = Aes.Create();
            using (var key = new Rfc2898DeriveBytes(Passphrase, Salt, 1000))
            {
                aes.Key = key.GetBytes(32);
            }
            return aes;
        }
    }
}
