/*
 * Hashes a string's UTF-8 bytes with MD5 and returns the digest as lowercase hex text.
 */
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace ERVClient.Extensions
{
    public static class StringExtensions
    {
        public static string ToMd5Hash(this string s)
        {
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(s));

                var sb = new StringBuilder();
                foreach (var b in hash)
                {
                    // The "x2" format pads each byte to two lowercase hex digits, so byte 10
                    // becomes "0a" and the 16-byte digest always yields 32 characters.
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
