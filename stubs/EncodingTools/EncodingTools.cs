// Stand-in for href.Utils.EncodingTools (not served by any registry): opens a text stream in the encoding that
// UTF.Unknown detects in it; Garnodex.Excerpts' plain-text viewer reads files of unknown type through it.
using System.IO;
using System.Text;
using UtfUnknown;

namespace href.Utils
{
    public static class EncodingTools
    {
        /// <summary>
        /// A reader over the stream in its detected encoding; a byte-order mark wins, an undetectable stream is read
        /// in the system's default code page.
        /// </summary>
        public static StreamReader OpenTextStream(Stream stream)
        {
            var start = stream.Position;
            var detected = CharsetDetector.DetectFromStream(stream).Detected?.Encoding;
            stream.Position = start;
            return new StreamReader(stream, detected ?? Encoding.Default, true);
        }
    }
}
