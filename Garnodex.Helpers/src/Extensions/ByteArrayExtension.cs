using System;
using System.Text;

namespace Garnodex.Helpers.Extensions
{
    /// <summary>
    /// Extension methods for byte arrays.
    /// </summary>
    public static class ByteArrayExtension
    {
        /// <summary>
        /// Converts a byte array to a hexadecimal string representation.
        /// </summary>
        /// <param name="array">The byte array to convert.</param>
        /// <returns>A hexadecimal string representation of the byte array.</returns>
        public static string ToHexString(this byte[] array)
        {
            var result = string.Empty;
            // A null array yields an empty string, not null.
            if (array != null) {
              var hex = new StringBuilder();
              foreach (var b in array)
                hex.Append(b.ToString("x2"));
              result = hex.ToString();
            }
            return result;
        }

        /// <summary>
        /// Converts a hexadecimal string to a byte array.
        /// </summary>
        /// <param name="hexString">The hexadecimal string to convert.</param>
        /// <returns>A byte array representing the hexadecimal string.</returns>
        public static byte[] HexStringToByteArray(string hexString)
        {
            // Null, empty or whitespace input returns null rather than an empty array.
            if (string.IsNullOrWhiteSpace(hexString))
                return null;

            hexString = hexString.Trim();

            // A trailing odd digit is dropped: "abc" gives { 0xAB }.
            if ((hexString.Length & 1) != 0) // odd number
                hexString = hexString.Substring(0, hexString.Length - 1);

            var result = new byte[hexString.Length/2];
            for (var i = 0; i < result.Length; i++) {
                byte value = 0;
                for (var j = i * 2; j <= i * 2 + 1; j++) {
                    var c = hexString[j];
                    byte nibble = 0;

                    // Characters outside 0-9, A-F and a-f are read as zero without error,
                    // including inner spaces.
                    if (c >= '0' && c <= '9')
                        nibble = (byte)(c - '0');
                    else if (c >= 'A' && c <= 'F')
                        nibble = (byte)(c - 'A' + 10);
                    else if (c >= 'a' && c <= 'f')
                        nibble = (byte)(c - 'a' + 10);

                    // The even position holds the high nibble; the odd one is added as the low
                    // nibble.
                    if ((j & 1) == 0)
                        value = (byte)(nibble << 4);
                    else
                        value += nibble;
                }
                result[i] = value;
            }
            return result;
        }
    }
}
