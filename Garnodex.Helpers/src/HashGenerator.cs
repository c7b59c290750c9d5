using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Garnodex.Helpers
{
    public static class HashGenerator
    {
        public static byte[] GenerateSHA256(string input)
        {
            // UTF-8 keeps the hash independent of the machine's code page. Null input throws, and
            // an empty string hashes zero bytes.
            var bytes = Encoding.UTF8.GetBytes(input);

            byte[] hash = null;

            using (var sha256 = SHA256.Create()) {
                hash = sha256.ComputeHash(bytes);
            }

            return hash;
        }

        public static byte[] GenerateMD5(string input)
        {
            var bytes = Encoding.UTF8.GetBytes(input);

            byte[] hash = null;

            using (var md5 = MD5.Create()) {
                hash = md5.ComputeHash(bytes);
            }

            return hash;
        }

        /// <summary>
        /// Converts byte array into a hexadecimal representation
        /// </summary>
        /// <param name="hash"></param>
        /// <returns></returns>
        public static string HashToHex(byte[] hash)
        {
            var sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < hash.Length; i++) {
                // "x2" gives two lowercase digits per byte, e.g. 0x0A becomes "0a", so SHA-256
                // yields 64 characters and MD5 yields 32.
                sBuilder.Append(hash[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }
    }
}
