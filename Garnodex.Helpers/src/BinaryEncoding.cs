using System.Text;

namespace Garnodex.Helpers
{
    /// <summary>
    /// Maps each byte to the char with the same code and back (0..255), so binary data that came
    /// back from the database as a string is restored byte for byte. Chars above 255 keep their
    /// low byte.
    /// </summary>
    public class BinaryEncoding : Encoding
    {
        public override int GetByteCount(char[] chars, int index, int count) { return count; }

        public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
        {
            for (int i = 0; i < charCount; i++)
                bytes[byteIndex + i] = unchecked((byte)chars[charIndex + i]);
            return charCount;
        }

        public override int GetCharCount(byte[] bytes, int index, int count) { return count; }

        public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
        {
            for (int i = 0; i < byteCount; i++)
                chars[charIndex + i] = (char)bytes[byteIndex + i];
            return byteCount;
        }

        public override int GetMaxByteCount(int charCount) { return charCount; }
        public override int GetMaxCharCount(int byteCount) { return byteCount; }
    }
}
