using Garnodex.PDFConverter.v10.Objects;
using SX.NET.PDF;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Garnodex.PDFConverter.v10
{
    /// <summary>
    /// The format conversions and the PDF/A check, done by the PDF engine. PDF/A messages of the
    /// error category make a conversion fail with their texts.
    /// </summary>
    internal static class Converter
    {
        private static IDocument Open(string sourceFile, bool xps)
        {
            var doc = PdfSdk.Instance.SxApplication.Factory.CreatePDFDocument();
            if (xps)
                doc.OpenXPSFile(sourceFile);
            else
                doc.OpenFileCopy(sourceFile, PdfSdk.max_cache);
            return doc;
        }

        internal static void ToPdf(string sourceFile, string targetFile, bool xps, bool pdfa)
        {
            using (var doc = Open(sourceFile, xps))
            {
                if (pdfa)
                {
                    var status = new SxStatusPdfA();
                    if (!doc.ConvertToPDFA(status) || Errors(status).Any())
                        throw new Exception(string.Join(Environment.NewLine, Errors(status).DefaultIfEmpty("PDF/A conversion failed")));
                }
                doc.SaveAsFile(targetFile);
            }
        }

        internal static void ToXps(string sourceFile, string targetFile, double scale)
        {
            using (var doc = Open(sourceFile, false))
                doc.SaveAsXPS(targetFile, PdfSdk.pdftoxpsCombineOptions, scale);
        }

        internal static void ToText(string sourceFile, string targetFile, bool xps)
        {
            using (var doc = Open(sourceFile, xps))
                doc.SaveAsText(targetFile, PdfSdk.text_opt);
        }

        /// <summary>
        /// Writes one image a page; the pattern takes the page number (from 1) as {0}.
        /// </summary>
        internal static List<string> ToImages(string sourceFile, string targetFilePattern)
        {
            var images = new List<string>();
            using (var doc = Open(sourceFile, false))
            {
                for (uint i = 0; i < doc.Pages.Count; i++)
                {
                    var file = string.Format(targetFilePattern, i + 1);
                    doc.SavePageAsImage(i, file);
                    images.Add(file);
                }
            }
            return images;
        }

        /// <summary>
        /// False, with the texts of the error messages, when the file does not conform.
        /// </summary>
        internal static bool IsPdfA(string sourceFile, out string message)
        {
            using (var doc = Open(sourceFile, false))
            {
                var status = new SxStatusPdfA();
                bool result = doc.CheckPDFA(status) && !Errors(status).Any();
                message = string.Join(Environment.NewLine, Errors(status));
                return result;
            }
        }

        private static IEnumerable<string> Errors(SxStatusPdfA status)
        {
            return status.GetNiceMessages().Where(m => m.Item1 == MessageCat.Error).Select(m => m.Item2);
        }
    }
}
