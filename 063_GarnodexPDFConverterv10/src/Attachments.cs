using System.IO;

namespace Garnodex.PDFConverter.v10
{
    /// <summary>
    /// Tells whether a PDF holds embedded files by scanning its raw text line by line.
    /// </summary>
    internal class Attachments
    {
        internal static bool HasAttachments(string filename)
        {
            // Open file.
            using (FileStream fs = new FileStream(
            filename, FileMode.Open, FileAccess.Read))
            {
                return HasAttachments(fs);
            }
        }

        internal static bool HasAttachments(Stream stream)
        {
            using (StreamReader sr = new StreamReader (stream))
			{
                while (!sr.EndOfStream)
                {
                    // Only a line that is exactly this marker counts; the marker inside a longer
                    // line, or in a compressed object, is not found.
                    if (sr.ReadLine() == "/Type /EmbeddedFile")
                        return true;
                }
			}
            return false;
        }
    }
}
