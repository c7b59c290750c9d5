/*
 * Wraps two Syncfusion PDF operations: merging several PDF files into one new file, and converting
 * an XPS file to PDF. Each method builds the document, saves it to the destination path and then
 * closes it.
 */
using System;

using Syncfusion.Pdf;
using Syncfusion.DocIO.DLS;

using Path = System.IO.Path;
using Directory = System.IO.Directory;
using Syncfusion.XPS;

namespace Garnodex.SyncFusion
{
    public static class PdfHelper
    {
        public static void MergeDocuments(string destination, string[] source)
        {
            var newDocument = new PdfDocument();

            var sourceToMerge = source as object[];

            PdfDocumentBase.Merge(newDocument, sourceToMerge);

            newDocument.Save(destination);

            // Passing true to Close releases the document's resources after it has been saved.
            newDocument.Close(true);
        }

        public static void ConvertXpsToPdf(string destination, string src)
        {
            var converter = new XPSToPdfConverter();

            var doc = converter.Convert(src);

            doc.Save(destination);

            doc.Close(true);
        }
    }
}
