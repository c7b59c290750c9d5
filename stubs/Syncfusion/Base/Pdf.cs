// Stand-in for Syncfusion.Pdf (PdfDocument, PdfDocumentBase.Merge) and Syncfusion.XPS (XPSToPdfConverter).
// The PDF document hands on to PDFsharp 6.2.4; no served package converts XPS to PDF, so the XPS converter refuses.
using System;
using PdfSharp.Pdf.IO;

namespace Syncfusion.Pdf
{
    public enum PdfCompressionLevel
    {
        None,
        Best
    }

    public abstract class PdfDocumentBase
    {
        internal readonly PdfSharp.Pdf.PdfDocument Document = new PdfSharp.Pdf.PdfDocument();

        /// <summary>
        /// Appends every page of each source (a PDF file path) to dest, in the order given.
        /// </summary>
        public static PdfDocumentBase Merge(PdfDocumentBase dest, object[] sourceDocuments)
        {
            foreach (var source in sourceDocuments)
            {
                if (!(source is string path))
                    throw new ArgumentException("A merge source must be the path of a PDF file.", nameof(sourceDocuments));

                using (var src = PdfReader.Open(path, PdfDocumentOpenMode.Import))
                {
                    for (var i = 0; i < src.PageCount; i++)
                        dest.Document.AddPage(src.Pages[i]);
                }
            }
            return dest;
        }

        public void Save(string fileName)
        {
            Document.Save(fileName);
        }

        public void Close(bool completely)
        {
            Document.Close();
            if (completely)
                Document.Dispose();
        }
    }

    public class PdfDocument : PdfDocumentBase
    {
        private PdfCompressionLevel _Compression = PdfCompressionLevel.Best;

        public PdfCompressionLevel Compression
        {
            get => _Compression;
            set
            {
                _Compression = value;
                Document.Options.NoCompression = value == PdfCompressionLevel.None;
                Document.Options.CompressContentStreams = value != PdfCompressionLevel.None;
            }
        }

        /// <summary>
        /// PDFsharp has no such switch; the flag is kept.
        /// </summary>
        public bool EnableMemoryOptimization { get; set; }
    }
}

namespace Syncfusion.XPS
{
    public class XPSToPdfConverter
    {
        public Syncfusion.Pdf.PdfDocument Convert(string xpsFileName)
        {
            throw new NotSupportedException("XPS to PDF conversion is not available: the Syncfusion stand-in has no XPS renderer, and no served package converts XPS to PDF.");
        }
    }
}
