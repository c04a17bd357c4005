/*
 * Adds a string extension that returns the MD5 digest of the text's UTF-8 bytes as a lowercase hex
 * string.
 */
using System.Security.Cryptography;
using System.Text;
using System.Linq;

namespace MiroTro.App.Fusion.Api.Extensions
{
    public static class StringExtensions
    {
        public static string GetMD5Hash(this string input)
        {
            // The using block disposes the MD5 instance once the hash is computed.
            using (MD5 md5Hash = MD5.Create())
            {
                // UTF8.GetBytes throws ArgumentNullException for a null input.
                byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(input));

                // Each byte becomes two lowercase hex digits; for example, byte 10 gives "0a". A
                // 16-byte digest therefore yields 32 characters.
                return string.Join(string.Empty, data.Select(e => e.ToString("x2")));
            }
        }
    }
}
