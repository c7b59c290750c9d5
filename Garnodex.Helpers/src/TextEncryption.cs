using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Garnodex.Helpers
{
    /// <summary>
    /// Symmetric encryption of stored passwords (database, proxy) and of uploaded user data
    /// (AES-256-CBC, UTF-8 text). Key and IV are derived (PBKDF2) from the plain pass phrase below
    /// and the IVKeyIndex, so every installation of this build can read what another one wrote;
    /// this keeps passwords out of plain sight in settings, it is no protection against someone
    /// who has this code.
    /// </summary>
    public static class TextEncryption
    {
        private const string PassPhrase = "Garnodex.Helpers.TextEncryption";
        private const int Iterations = 10000;

        /// <summary>
        /// Selects the key/IV pair; encryption and decryption must use the same index.
        /// </summary>
        public static int IVKeyIndex { get; set; }

        public static byte[] Encrypt(string text)
        {
            if (text == null)
                throw new ArgumentNullException(nameof(text));
            using (var aes = createAes())
            using (var encryptor = aes.CreateEncryptor())
            {
                var data = Encoding.UTF8.GetBytes(text);
                return encryptor.TransformFinalBlock(data, 0, data.Length);
            }
        }

        /// <summary>
        /// Throws CryptographicException when data was not encrypted with this key/IV pair.
        /// </summary>
        public static string Decrypt(byte[] data)
        {
            if (data == null)
                throw new ArgumentNullException(nameof(data));
            using (var aes = createAes())
            using (var decryptor = aes.CreateDecryptor())
            {
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>Encrypt as a hex string (upper case); null or empty text gives an empty string.</summary>
        public static string EncryptToHexString(this string text)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            return string.Concat(Encrypt(text).Select(b => b.ToString("X2")));
        }

        /// <summary>Reverse of EncryptToHexString; null or empty gives an empty string.</summary>
        public static string DecryptFromHexString(this string hexString)
        {
            if (string.IsNullOrEmpty(hexString))
                return string.Empty;
            if (hexString.Length % 2 != 0)
                throw new FormatException("A hex string needs an even number of digits.");
            var data = new byte[hexString.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return Decrypt(data);
        }

        private static readonly System.Collections.Concurrent.ConcurrentDictionary<int, Tuple<byte[], byte[]>> _KeyAndIV =
            new System.Collections.Concurrent.ConcurrentDictionary<int, Tuple<byte[], byte[]>>();

        private static Aes createAes()
        {
            var keyAndIV = _KeyAndIV.GetOrAdd(IVKeyIndex, index =>
            {
                var salt = Encoding.UTF8.GetBytes("Garnodex.IVKey." + index);
                using (var derive = new Rfc2898DeriveBytes(PassPhrase, salt, Iterations))
                    return Tuple.Create(derive.GetBytes(32), derive.GetBytes(16));
            });
            var aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = keyAndIV.Item1;
            aes.IV = keyAndIV.Item2;
            return aes;
        }
    }
}
