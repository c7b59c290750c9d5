/*
 * Encrypts and decrypts strings with a passphrase using Rijndael with 128-bit blocks and keys, CBC
 * mode and PKCS7 padding, and hashes strings with SHA-256. Encrypt derives the key with
 * Rfc2898DeriveBytes from a fresh random salt and returns salt, IV and ciphertext in one array.
 * Decrypt splits that same layout apart, so both methods depend on the same constants.
 */
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Garnodex.Services.Azure {
    public static class StringCipher {
        // This constant determines the number of iterations for the password bytes generation function.
        private const int DerivationIterations = 1000;
        /// <summary>
        /// Keysize and BlockSize are in bits; KeySizeAsByte is 16 and serves as the key length and
        /// as the salt and IV length when decrypting.
        /// </summary>
        private const int Keysize = 128;
        private const int BlockSize = 128;
        private static int KeySizeAsByte = Keysize / 8;

        /// <summary>
        /// Fills a new array of the given size from the system cryptographic random generator.
        /// </summary>
        public static byte[] GenerateBitsOfRandomEntropy(int size = 16) {
            var randomBytes = new byte[size];
            using (var rngCsp = new RNGCryptoServiceProvider())
                rngCsp.GetBytes(randomBytes);
            return randomBytes;
        }

        /// <summary>
        /// The output holds bytes 0 to 15 salt, 16 to 31 IV, then ciphertext; a 5-byte UTF-8 text
        /// pads to one 16-byte block, giving 48 bytes.
        /// </summary>
        public static byte[] Encrypt(string plainText, string passPhrase) {
            var saltStringBytes = GenerateBitsOfRandomEntropy(16);
            var ivStringBytes = GenerateBitsOfRandomEntropy(16);
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            using (var password = new Rfc2898DeriveBytes(passPhrase, saltStringBytes, DerivationIterations))
            {
                var keyBytes = password.GetBytes(KeySizeAsByte);
                using (var symmetricKey = new RijndaelManaged())
                {
                    symmetricKey.BlockSize = BlockSize;
                    symmetricKey.Mode = CipherMode.CBC;
                    symmetricKey.Padding = PaddingMode.PKCS7;
                    using (var encryptor = symmetricKey.CreateEncryptor(keyBytes, ivStringBytes))
                    {
                        using (var memoryStream = new MemoryStream())
                        {
                            using (var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                            {
                                cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                                // Writes the padded final block before the buffer is read; without
                                // it the last block would be missing.
                                cryptoStream.FlushFinalBlock();
                                var cipherTextBytes = saltStringBytes
                                    .Concat(ivStringBytes)
                                    .ToArray()
                                    .Concat(memoryStream.ToArray())
                                    .ToArray();
                                return cipherTextBytes;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hashes the UTF-16LE bytes from Encoding.Unicode, not UTF-8, and returns 64 uppercase hex
        /// characters.
        /// </summary>
        public static string GetHashSha256(string input) {
            var bytes = Encoding.Unicode.GetBytes(input);
            using (var hash = new SHA256Managed())
                return hash.ComputeHash(bytes)
                    .Aggregate(string.Empty, (current, x) => current + x.ToString("X2"));
        }

        public static string Decrypt(byte[] cipherBytes, string passPhrase) {
            var cipherBytesList = cipherBytes.ToList();
            var saltStringBytes = cipherBytesList.Take(KeySizeAsByte).ToArray();
            var ivStringBytes = cipherBytesList.Skip(KeySizeAsByte).Take(KeySizeAsByte).ToArray();
            // The offset 32 equals two times KeySizeAsByte, so it must move with Keysize.
            var cipherTextBytes = cipherBytesList.Skip(32).ToArray();
            using (var password = new Rfc2898DeriveBytes(passPhrase, saltStringBytes, DerivationIterations)) {
                var keyBytes = password.GetBytes(KeySizeAsByte);
                using (var symmetricKey = new RijndaelManaged()) {
                    symmetricKey.BlockSize = BlockSize;
                    symmetricKey.Mode = CipherMode.CBC;
                    symmetricKey.Padding = PaddingMode.PKCS7;
                    using (var decryptor = symmetricKey.CreateDecryptor(keyBytes, ivStringBytes)) {
                        using (var memoryStream = new MemoryStream(cipherTextBytes)) {
                            using (var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read)) {
                                var plainTextBytes = new byte[cipherTextBytes.Length];
                                // The buffer matches the ciphertext length, which is never shorter
                                // than the plaintext because padding only adds bytes; a wrong
                                // passphrase usually fails the padding check with
                                // CryptographicException.
                                var decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
                                var result = string.Empty;
                                // Decodes only the counted bytes, so the unused zeroed tail of the
                                // buffer is ignored.
                                foreach (var b in Encoding.UTF8.GetChars(plainTextBytes, 0, decryptedByteCount))
                                    result += b;
                                return result;
                            }
                        }
                    }
                }
            }
        }
    }
}
