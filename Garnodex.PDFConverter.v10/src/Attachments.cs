using System.IO;
using System.Text.RegularExpressions;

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
                    // The marker counts anywhere in a line, with or without blanks between the two
                    // names (writers such as PDFsharp put the whole dictionary on one line); in a
                    // compressed object it is not found.
                    if (Regex.IsMatch(sr.ReadLine(), @"/Type\s*/EmbeddedFile\b"))
                        return true;
                }
			}
            return false;
        }
    }
}
