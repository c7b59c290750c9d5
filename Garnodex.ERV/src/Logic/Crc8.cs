using System.Text;

namespace Garnodex.ERV.Logic
{
    /// <summary>
    /// CRC-8 (polynomial x^8 + x^2 + x + 1, initial value 0) over the ASCII bytes of a text; the
    /// checksum of an archive id (AnhangLogic.CalcArchiveIdChecksum) is its two hex digits.
    /// </summary>
    public static class Crc8
    {
        private const byte Polynomial = 0x07;

        public static byte Compute(byte[] data)
        {
            byte crc = 0;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 0x80) != 0 ? (byte)((crc << 1) ^ Polynomial) : (byte)(crc << 1);
                }
            }
            return crc;
        }

        /// <summary>
        /// The checksum as two upper-case hex digits, e.g. "F4" for "123456789".
        /// </summary>
        public static string ComputeChecksum(string text)
        {
            return Compute(Encoding.ASCII.GetBytes(text ?? "")).ToString("X2");
        }
    }
}
