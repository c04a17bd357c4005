using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace MiroTro.Api.Base
{
    /// <summary>
    /// AES with the key held here; every text gets a fresh IV, stored in front of the cipher text,
    /// and the whole is Base64.
    /// </summary>
    public class CipherService : ICipherService
    {
        private static readonly byte[] Key = SHA256.HashData(Encoding.UTF8.GetBytes("MiroTro.Api.Base.CipherService"));

        public string Encrypt(string text)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = Key;
                aes.GenerateIV();
                var cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(text), aes.IV);

                var result = new byte[aes.IV.Length + cipher.Length];
                aes.IV.CopyTo(result, 0);
                cipher.CopyTo(result, aes.IV.Length);
                return Convert.ToBase64String(result);
            }
        }

        public string Decrypt(string text)
        {
            var data = Convert.FromBase64String(text);
            using (var aes = Aes.Create())
            {
                aes.Key = Key;
                var ivLength = aes.BlockSize / 8;
                var plain = aes.DecryptCbc(data.AsSpan(ivLength), data.AsSpan(0, ivLength));
                return Encoding.UTF8.GetString(plain);
            }
        }
    }
}
