/*
 * Checks whether a file or stream starts with a PDF signature, and reads page counts through
 * PdfSharp.
 */
using PdfSharp.Pdf.IO;
using System.IO;
using System.Text;

namespace Garnodex.PdfTools
{
	public static class PdfHelper
	{
		public static bool IsPDFHeader(string fileName)
		{
			using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
			{
				return IsPDFHeader(fileStream);
			}
		}

		/// <summary>
		/// Reads up to five bytes from the stream's current position and advances it. A stream with
		/// fewer than five bytes gives false. The reader is not disposed, so the stream stays open
		/// for the caller.
		/// </summary>
		public static bool IsPDFHeader(Stream stream)
		{
			byte[] buffer = new BinaryReader(stream).ReadBytes(5);

			string file_signature = new ASCIIEncoding().GetString(buffer);

			return buffer.Length >= 5
						&& buffer[0] == 0x25
						&& buffer[1] == 0x50
						&& buffer[2] == 0x44
						&& buffer[3] == 0x46
						&& file_signature.StartsWith("%PDF-");
		}

		public static int GetPageCount(string filename)
		{
			// The document is disposed once PageCount has been read.
			using (var doc = PdfReader.Open(filename))
			{
				return doc.PageCount;
			}
		}
	}
}
